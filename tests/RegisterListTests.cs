using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LibUsbDotNet;
using welvivel.NormeLin.Logic.UI.Models;
using Xunit;
using static Tests.Program;

namespace Tests
{
    // LogicCoreModel can't be created under Mono: its constructor takes the ConfigurationModel,
    // whose constructor always reaches UpdateConfigurationFile, which names MessageBox. So its
    // Refresh, Import and Export (and the chip-mode branches of its S2M load and save) are left to
    // the build, and the job runs through the methods under them: the rows Refresh adds, the
    // register list model's update and save, and the script lines run as LoadS2MFile runs them.
    public class RegisterListTests
    {
        static int Saved(int r) => r * 7 + 1;

        // The rows LogicCoreModel.Refresh adds to an empty list.
        static List<RegisterListModel> Rows() =>
            Enumerable.Range(0, 256).Select(i => new RegisterListModel { Name = $"Register {i}" }).ToList();

        static IEnumerable<byte> Bytes(Func<int, int> value) => Enumerable.Range(0, 256).Select(r => (byte)value(r));

        [Theory]
        [InlineData(0xFF)] // the bridge board's own registers
        [InlineData(0x90)] // a DUT on the I2C bus
        public void RegisterListShowsBoardAndSavedStateLoadsBack(int device)
        {
            var board = device == 0xFF ? CypressBridgeBoard.BridgeRegisters : CypressBridgeBoard.DeviceRegisters(device);
            var address = I2C.DeviceAddress;
            var file = Path.GetTempFileName();
            try
            {
                I2C.DeviceAddress = (byte)device;
                Bytes(Saved).ToArray().CopyTo(board, 0);
                var rows = Rows();
                var model = Get<RegisterListModel>();

                model.UpdateRegisterList(); // as Refresh ends, and as ExportCurrentState starts
                Assert.Equal(Bytes(Saved), rows.Select(row => row.Value));

                model.SaveS2MFile(file); // as ExportCurrentState saves the dialog's file
                Assert.Equal("w 200 0x79;", File.ReadAllLines(file)[200]); // 200 * 7 + 1 = 0x579

                Bytes(r => ~Saved(r)).ToArray().CopyTo(board, 0);
                // As LogicCoreModel.Import runs each line outside JALNOTRO mode.
                Assert.All(File.ReadLines(file), line => Assert.True(I2C.CustomI2CCommand(line, false)));
                Assert.Equal(Bytes(Saved), board);
            }
            finally
            {
                I2C.DeviceAddress = address;
                File.Delete(file);
            }
        }

        [Fact]
        public void UpdateTellsEveryRowAndShowsFailedReadsAsZero()
        {
            Bytes(r => r | 1).ToArray().CopyTo(CypressBridgeBoard.BridgeRegisters, 0);
            var rows = Rows();
            var told = new List<string>();
            rows[9].PropertyChanged += (s, e) => told.Add(e.PropertyName);
            var model = Get<RegisterListModel>();

            model.UpdateRegisterList();
            Assert.Equal(new[] { "Value" }, told);
            Assert.Equal(9, rows[9].Value);

            try
            {
                CypressBridgeBoard.Unplug();
                Assert.True(WaitFor(() => !I2C.UsbDevice.Connected));
                model.UpdateRegisterList();
                Assert.All(rows, row => Assert.Equal(0, row.Value));
            }
            finally
            {
                PlugBoardBackIn();
            }
        }
    }
}
