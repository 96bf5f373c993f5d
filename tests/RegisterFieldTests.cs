using System.Collections.Generic;
using System.Linq;
using LibUsbDotNet;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using Xunit;
using static Tests.Program;

namespace Tests
{
    public class RegisterFieldTests
    {
        // A field's register and the next one are seeded 0x5A, 0xA5 (0101 1010, 1010 0101).
        static void Seed(byte[] board, int register)
        {
            board[register] = 0x5A;
            board[register + 1] = 0xA5;
        }

        static void AssertBoard(byte[] board, int register, byte low, byte high) =>
            Assert.Equal(new[] { low, high }, new[] { board[register], board[register + 1] });

        [Fact]
        public void TabFieldsChangeExactlyTheirBitsOnBridgeAndDevice()
        {
            var calvoza = Locator.SystemTab071;
            var zalterio = Locator.SystemTab084;
            var telvalor = Locator.DACTab081;
            var original = I2C.DeviceAddress;
            try
            {
                foreach (byte device in new byte[] { 0xFF, 0x90 })
                {
                    I2C.DeviceAddress = device;
                    var board = device == 0xFF ? CypressBridgeBoard.BridgeRegisters : CypressBridgeBoard.DeviceRegisters(device);
                    var written = $"I2C Write -  DevAddr: 0x{device:X} Addr: ";

                    // ENABLE_DAC is bit 2 of register 0: 0x5A | 0x04.
                    Seed(board, 0x00);
                    calvoza.ENABLE_DAC = true;
                    AssertBoard(board, 0x00, 0x5E, 0xA5);
                    Assert.Equal(written + "0x0(0) Data: 0x5E", Main.DebugMessages.Last());
                    Assert.True(calvoza.ENABLE_DAC);

                    // SYS_MODE_CLK_GEAR is bits 2-0 of register 5: 010 becomes 101.
                    Seed(board, 0x05);
                    zalterio.SYS_MODE_CLK_GEAR = 5;
                    AssertBoard(board, 0x05, 0x5D, 0xA5);
                    Assert.Equal(written + "0x5(5) Data: 0x5D", Main.DebugMessages.Last());
                    Assert.Equal(5, zalterio.SYS_MODE_CLK_GEAR);

                    // BIT_START is bits 9-0 of 0x49:0x48 = 0xA55A: (0xA55A & ~0x3FF) | 0x2C3 = 0xA6C3.
                    Seed(board, 0x48);
                    telvalor.BIT_START = 0x2C3;
                    AssertBoard(board, 0x48, 0xC3, 0xA6);
                    Assert.Equal(written + "0x48(72) Data: 0xA6C3", Main.DebugMessages.Last());
                    Assert.Equal(0x2C3, telvalor.BIT_START);

                    // ZENNEREL's EXP_OUTPUT is 0xAA:0xA9, past the mux selectors at 0xA7 and
                    // EXP_BITS1 at 0xA8.
                    Seed(board, 0xA7);
                    I2C.SetProperty(typeof(Register014_UBank), typeof(AnalogRegisters), 0x1234, "EXP_OUTPUT");
                    AssertBoard(board, 0xA7, 0x5A, 0xA5);
                    AssertBoard(board, 0xA9, 0x34, 0x12);
                }
            }
            finally
            {
                I2C.DeviceAddress = original;
            }
        }

        [Fact]
        public void MainWindowSetsTheChipAndTheDeviceThatTabFieldsGoTo()
        {
            // Main.MainInterface, the chip's family view model, builds a CollectionViewSource and
            // can't be created under Mono; it is checked by the build.
            var zalterio = Locator.SystemTab084;
            var dut = CypressBridgeBoard.DeviceRegisters(0x98);
            var bridge = CypressBridgeBoard.BridgeRegisters;
            try
            {
                Main.ChipMode = ChipMode.ZALTERIO;
                Assert.Equal(ChipMode.ZALTERIO, I2C.ChipMode);

                // SYS_MODE_CLK_GEAR is bits 2-0 of register 5.
                Main.DeviceAddress = "0x98";
                Assert.Equal("0x98", Main.DeviceAddress);
                dut[0x05] = 0x50;
                bridge[0x05] = 0x50;
                zalterio.SYS_MODE_CLK_GEAR = 5;
                Assert.Equal(new byte[] { 0x55, 0x50 }, new[] { dut[0x05], bridge[0x05] });

                Main.DeviceAddress = "0xFF";
                zalterio.SYS_MODE_CLK_GEAR = 3;
                Assert.Equal(new byte[] { 0x55, 0x53 }, new[] { dut[0x05], bridge[0x05] });
            }
            finally
            {
                Main.ChipMode = ChipMode.NORSATRA;
                Main.DeviceAddress = "0xFF";
            }
        }

        [Fact]
        public void EveryTelnobexTabFieldIsInItsRegisterMap()
        {
            var system = Locator.SystemTab089;
            var readback = Locator.ReadbackTab089;
            foreach (object tab in new object[] { system, Locator.GPIOTab089, Locator.DACTab089, readback, Locator.FPGATab089 })
                foreach (var property in tab.GetType().GetProperties().Where(p => p.DeclaringType == tab.GetType()))
                    property.GetValue(tab);

            var bridge = CypressBridgeBoard.BridgeRegisters;
            foreach (var register in new[] { 0x16, 0xE6, 0xEB, 0xEC, 0xED, 0xF0 })
                bridge[register] = 0;
            readback.AUTOMUTE_FLAG_CH3_INTERRUPT_STATE = true;   // 0xE6 bit 2
            readback.SS_FULL_RAMP_CH5_INTERRUPT_SOURCE = true;   // 0xEC bit 4
            readback.MQA_AUTH_STATE_INTERRUPT_SOURCE = 2;        // 0xED bits 3-2
            readback.GPIO_I_READ_6 = true;                       // 0xF0 bit 5
            system.SS_FULL_RAMP_CH2_CLEAR = true;                // 0x16 bit 1
            Assert.Equal(new byte[] { 0x02, 0x04, 0x00, 0x10, 0x08, 0x20 },
                new[] { bridge[0x16], bridge[0xE6], bridge[0xEB], bridge[0xEC], bridge[0xED], bridge[0xF0] });

            // DAC_INVERT_CHn is bit n - 1 of 0x57, one channel each.
            bridge[0x57] = 0;
            Locator.DACTab089.DAC_INVERT_CH1 = true;
            Locator.DACTab089.DAC_INVERT_CH5 = true;
            Assert.Equal(0x11, bridge[0x57]);
        }

        [Fact]
        public void FieldPastBit31OfItsRegisterGroupChangesOnlyItsRegisters()
        {
            // THD_C2_3 is bits 63-48 of the group 0x5B..0x62: registers 0x61 and 0x62.
            var dac = Locator.DACTab089;
            var bridge = CypressBridgeBoard.BridgeRegisters;
            for (int register = 0x5A; register <= 0x63; register++)
                bridge[register] = 0xA5;

            dac.THD_C2_3 = 0x1234;
            Assert.Equal(new byte[] { 0xA5, 0xA5, 0xA5, 0xA5, 0xA5, 0xA5, 0xA5, 0x34, 0x12, 0xA5 },
                Enumerable.Range(0x5A, 10).Select(r => bridge[r]).ToArray());
            Assert.Equal(0x1234, dac.THD_C2_3);
        }

        [Fact]
        public void FpgaTabFieldsGoToTheFpgaDeviceWhateverDeviceIsSelected()
        {
            // The FPGA tab passes its own I2C address, 254 (0xFE), to Get/SetProperty.
            var fpga = Locator.FPGATab086;
            var dut = CypressBridgeBoard.DeviceRegisters(0x90);
            var fpgaDevice = CypressBridgeBoard.DeviceRegisters(0xFE);
            var original = I2C.DeviceAddress;
            try
            {
                // The bridge's own registers are not the FPGA's.
                I2C.DeviceAddress = 0xFF;
                CypressBridgeBoard.BridgeRegisters[0x05] = 0x15;
                fpgaDevice[0x05] = 0x15;
                fpga.MODES_CORE1 = 1;
                Assert.Equal(new byte[] { 0x55, 0x15 }, new[] { fpgaDevice[0x05], CypressBridgeBoard.BridgeRegisters[0x05] });

                I2C.DeviceAddress = 0x90;
                dut[0x05] = 0x15;
                fpgaDevice[0x05] = 0x15;

                // MODES_CORE1 is bits 7-6 of register 5.
                fpga.MODES_CORE1 = 2;
                Assert.Equal(0x95, fpgaDevice[0x05]);
                Assert.Equal(0x15, dut[0x05]);
                Assert.Equal(2, fpga.MODES_CORE1);

                // VOLUME_CTRL is the 32-bit word at 0x00-0x03, 2^31 - 1 for 0 dB; -6 dB reads back
                // as -6 dB, and the view bound to it is told.
                var raised = new List<string>();
                fpga.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
                fpga.VOLUME_CTRL_DB = -6;
                Assert.Equal(-6, fpga.VOLUME_CTRL_DB, 6);
                Assert.Equal(new[] { "VOLUME_CTRL", "VOLUME_CTRL_DB" }, raised);
            }
            finally
            {
                I2C.DeviceAddress = original;
            }
        }

        [Fact]
        public void OneHotFieldIsWrittenAsTheBitOfItsIndex()
        {
            // MUX_PGA_GAIN_SEL is bits 7-2 of register 6 on the bridge, stored one-hot.
            var calvoza = Locator.SystemTab071;
            var bridge = CypressBridgeBoard.BridgeRegisters;
            bridge[0x06] = 0x03;

            calvoza.MUX_PGA_GAIN_SEL = 3;
            Assert.Equal(0x03 | (8 << 2), bridge[0x06]);
            Assert.Equal(3, calvoza.MUX_PGA_GAIN_SEL);

            // An index past the table falls back to bit 0, which reads as index 0.
            calvoza.MUX_PGA_GAIN_SEL = 9;
            Assert.Equal(0x03 | (1 << 2), bridge[0x06]);
            Assert.Equal(0, calvoza.MUX_PGA_GAIN_SEL);
        }

        [Fact]
        public void WriteWithoutBoardIsReportedAsFailedAndNotRecorded()
        {
            var calvoza = Locator.SystemTab071;
            CypressBridgeBoard.BridgeRegisters[0x00] = 0x5A;
            var recorded = I2C.RegisterSequence.Count;
            try
            {
                CypressBridgeBoard.Unplug();
                Assert.True(WaitFor(() => !I2C.UsbDevice.Connected));

                // The reads fail too, so the field is set in a register value of 0.
                calvoza.ENABLE_DAC = true;
                Assert.Equal("I2C Failed to Write -  DevAddr: 0xFF Addr: 0x0(0) Data: 0x4", Main.DebugMessages.Last());
                Assert.Equal(0x5A, CypressBridgeBoard.BridgeRegisters[0x00]);
                Assert.Equal(recorded, I2C.RegisterSequence.Count);
            }
            finally
            {
                PlugBoardBackIn();
            }
        }
    }
}
