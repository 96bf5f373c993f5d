/*
 * Tests I2C.CustomI2CCommand, which runs one script line against the simulated bridge board and
 * its devices, returns true on success, and returns false after logging an error. Each test seeds
 * CypressBridgeBoard registers, runs a line, then checks the registers, the last debug message and
 * I2C.DeviceAddress. The board registers and DeviceAddress are static and shared, so a test that
 * changes DeviceAddress restores it in finally, and a test that unplugs the board plugs it back
 * in.
 */
using System.Diagnostics;
using System.Linq;
using LibUsbDotNet;
using Xunit;
using static Tests.Program;

namespace Tests
{
    public class S2MCommandTests
    {
        /// <summary>
        /// Reads the newest debug entry, so each check must come right after the command it checks.
        /// </summary>
        static string LastMessage => Main.DebugMessages.Last();

        [Fact]
        public void RunsScriptLines()
        {
            var bridge = CypressBridgeBoard.BridgeRegisters;
            var dut = CypressBridgeBoard.DeviceRegisters(0x92);
            bridge[0x10] = 0;
            dut[0x11] = 0;
            dut[0x20] = dut[0x21] = 0;

            // A three-word write goes to the current DeviceAddress, here the bridge at 0xFF.
            Assert.True(I2C.CustomI2CCommand("w 0x10 0x3C"));
            Assert.Equal(0x3C, bridge[0x10]);
            Assert.Equal("I2C Write -  DevAddr: 0xFF Addr: 0x10(16) Data: 0x3C", LastMessage);

            // A four-word write names its device, and DeviceAddress is back at 0xFF afterwards.
            Assert.True(I2C.CustomI2CCommand("w 0x92 0x11 0x4D"));
            Assert.Equal(0x4D, dut[0x11]);
            Assert.Equal("I2C Write -  DevAddr: 0x92 Addr: 0x11(17) Data: 0x4D", LastMessage);
            Assert.Equal(0xFF, I2C.DeviceAddress);

            // A read line's device is read while DeviceAddress is the bridge's 0xFF too.
            CypressBridgeBoard.BridgeRegisters[0x30] = 0x11;
            // The bridge and the device hold different values at 0x30, so reading the wrong one
            // would log 0x11 instead of 0x77.
            CypressBridgeBoard.DeviceRegisters(0x94)[0x30] = 0x77;
            Assert.True(I2C.CustomI2CCommand("r 0x94 0x30"));
            Assert.Equal("I2C Read -  DevAddr: 0x94 Addr: 0x30(48) Data: 0x77", LastMessage);

            // Comment and delay lines succeed without touching any register.
            Assert.True(I2C.CustomI2CCommand("// set the clocks"));
            Assert.True(I2C.CustomI2CCommand("delay 2ms"));

            var original = I2C.DeviceAddress;
            try
            {
                I2C.DeviceAddress = 0x92;
                // 0x1234 is stored low byte first: 0x34 at 0x20, then 0x12 at 0x21.
                Assert.True(I2C.CustomI2CCommand("w 0x20 0x1234"));
                Assert.Equal(new byte[] { 0x34, 0x12 }, new[] { dut[0x20], dut[0x21] });
                Assert.Equal("I2C Write -  DevAddr: 0x92 Addr: 0x20(32) Data: 0x1234", LastMessage);

                // The read line's own device, 0x94, is used instead of the selected 0x92.
                Assert.True(I2C.CustomI2CCommand("r 0x94 0x30"));
                Assert.Equal("I2C Read -  DevAddr: 0x94 Addr: 0x30(48) Data: 0x77", LastMessage);
            }
            finally
            {
                I2C.DeviceAddress = original;
            }
        }

        [Fact]
        public void ReadbackMismatchFails()
        {
            // 0x91 has the I2C read bit set, so the device at 0x90 takes the write as a read and
            // keeps its value.
            var dut = CypressBridgeBoard.DeviceRegisters(0x90);
            dut[0x12] = 0xA5;
            // The error quotes the line without its device word, and the readback 0xA5 differs
            // from 0x55, so the command fails.
            Assert.False(I2C.CustomI2CCommand("w 0x91 0x12 0x55"));
            Assert.Equal("ERROR - Command Failed: w 0x12 0x55. Exception: Failed I2C Write! DevAddr: 0x91 Addr: 0x12(18) Data: 0x55 Readback: 0xA5", LastMessage);
            Assert.Equal(0xA5, dut[0x12]);
            Assert.Equal(0xFF, I2C.DeviceAddress);

            // The bridge takes only the first byte of a multi-byte write and reads back only one.
            var bridge = CypressBridgeBoard.BridgeRegisters;
            bridge[0x60] = 0;
            bridge[0x61] = 0xEE;
            // Only 0x34 lands at 0x60 and 0x61 keeps 0xEE, so the readback differs from 0x1234 and
            // the command fails.
            Assert.False(I2C.CustomI2CCommand("w 0x60 0x1234"));
            Assert.Equal(new byte[] { 0x34, 0xEE }, new[] { bridge[0x60], bridge[0x61] });
        }

        [Theory]
        [InlineData("x 0x10 0x01", "Unkown Command x")]
        [InlineData("w 0x92 0x10 0x01 0x02", "Unkown Command w 0x92 0x10 0x01 0x02")]
        [InlineData("r", "Unkown Read Command r")]
        [InlineData("delay 30", "Unkown Command delay, Delays must be formatted as: Delay <val> ms")]
        public void MalformedLinesFail(string line, string error)
        {
            // The cases cover an unknown verb, too many words, a read with no address and a delay
            // with no unit.
            Assert.False(I2C.CustomI2CCommand(line));
            Assert.Equal($"ERROR - Command Failed: {line}. Exception: {error}", LastMessage);
        }

        [Fact]
        public void FailsWithoutBoard()
        {
            try
            {
                CypressBridgeBoard.Unplug();
                // Waits until the I2C layer sees the disconnect, so the command meets an absent
                // board.
                Assert.True(WaitFor(() => !I2C.UsbDevice.Connected));
                Assert.False(I2C.CustomI2CCommand("w 0x10 0x01"));
                Assert.Equal("ERROR - Command Failed: w 0x10 0x01. Exception: Device not detected. Please ensure you have the device plugged in", LastMessage);
            }
            finally
            {
                // Plugged back in so that later tests find the board.
                PlugBoardBackIn();
            }
        }

        [Theory]
        [InlineData("w 0x13 0x21   ")]
        [InlineData("w 0x13 0x21; // note")]
        [InlineData("w 0x13 0x21 // note")]
        public void TrailingSpacesSemicolonAndCommentAreCut(string line)
        {
            // Cleared first, so 0x21 can only come from the write.
            CypressBridgeBoard.BridgeRegisters[0x13] = 0;
            Assert.True(I2C.CustomI2CCommand(line));
            Assert.Equal(0x21, CypressBridgeBoard.BridgeRegisters[0x13]);
        }

        [Fact]
        public void FourWordMultiByteLineRestoresDeviceAddress()
        {
            var dut = CypressBridgeBoard.DeviceRegisters(0x92);
            var original = I2C.DeviceAddress;
            try
            {
                Assert.True(I2C.CustomI2CCommand("w 0x92 0x22 0x5678"));
                Assert.Equal(new byte[] { 0x78, 0x56 }, new[] { dut[0x22], dut[0x23] });
                Assert.Equal(0xFF, I2C.DeviceAddress);
            }
            finally
            {
                I2C.DeviceAddress = original;
            }
        }

        /// <summary>
        /// Decimal 300 is 0x12C and is written as four bytes, 255 as one, and 0x123 as two,
        /// matching the logged data width.
        /// </summary>
        [Theory]
        [InlineData("w 0x40 300", new byte[] { 0x2C, 0x01, 0x00, 0x00 }, "0000012C")]
        [InlineData("w 0x40 255", new byte[] { 0xFF }, "FF")]
        [InlineData("w 0x40 0x123", new byte[] { 0x23, 0x01 }, "0123")]
        public void ValuesAreWrittenLeastSignificantByteFirst(string line, byte[] bytes, string data)
        {
            var dut = CypressBridgeBoard.DeviceRegisters(0x92);
            // Filling with 0xEE lets the check on the byte after the value show that nothing extra
            // was written.
            for (var i = 0x40; i <= 0x44; i++)
                dut[i] = 0xEE;
            var original = I2C.DeviceAddress;
            try
            {
                I2C.DeviceAddress = 0x92;
                Assert.True(I2C.CustomI2CCommand(line));
                Assert.Equal(bytes, dut.Skip(0x40).Take(bytes.Length));
                Assert.Equal(0xEE, dut[0x40 + bytes.Length]);
                Assert.Equal($"I2C Write -  DevAddr: 0x92 Addr: 0x40(64) Data: 0x{data}", LastMessage);
            }
            finally
            {
                I2C.DeviceAddress = original;
            }
        }

        [Theory]
        [InlineData("delay 30ms")]
        [InlineData("delay 30000us")]
        public void DelaysWaitInMillisecondsOrMicroseconds(string line)
        {
            var watch = Stopwatch.StartNew();
            Assert.True(I2C.CustomI2CCommand(line));
            // 30000 us equals 30 ms; the wide upper bound allows for a slow scheduler.
            Assert.InRange(watch.ElapsedMilliseconds, 25, 5000);
        }
    }
}
