/*
 * Exercises the I2C EEPROM and flash tools against the bridge board's Eeprom byte array. The
 * helpers read (At) and preset (Fill) that array directly, so each test sees exactly which bytes a
 * transfer touched. Pattern gives seed-shifted bytes, i*3 + seed wrapping at 256, so a misplaced
 * byte shows. The tests cover write and read chunking, page splits for SPI writes, config values,
 * erase and reload. They also check that every tool fails while unplugged, leaving preset bytes
 * and the reload count unchanged.
 */
using System.Linq;
using LibUsbDotNet;
using Xunit;
using static Tests.Program;

namespace Tests
{
    public class EepromTests
    {
        static byte[] Eeprom => CypressBridgeBoard.Eeprom;

        static byte[] Pattern(int count, int seed) => Enumerable.Range(0, count).Select(i => (byte)(i * 3 + seed)).ToArray();

        static byte[] At(int address, int count) => Eeprom.Skip(address).Take(count).ToArray();

        static void Fill(int address, int count, byte value)
        {
            for (int i = 0; i < count; i++)
                Eeprom[address + i] = value;
        }

        [Fact]
        public void EepromAndFlashToolsWorkOverBoard()
        {
            // 130 bytes: written as 60 + 60 + 10, read as 64 + 64 + 2.
            var data = Pattern(130, 1);
            Assert.True(I2C.WriteRegisterEEPROM(0x12F0, data.Length, data));
            Assert.Equal(data, At(0x12F0, 130));
            var back = new byte[130];
            Assert.True(I2C.ReadRegisterEEPROM(0x12F0, 130, ref back));
            Assert.Equal(data, back);

            // Little-endian at 0x7FA0 + offset.
            I2C.SetEEPROMConfigValues(4, 2, 0x1234);
            Assert.Equal(new byte[] { 0x34, 0x12 }, At(0x7FA4, 2));
            Eeprom[0x7FA8] = 0xCD;
            Eeprom[0x7FA9] = 0x0B;
            Assert.Equal(0x0BCD, I2C.GetEEPROMConfigValues(8, 2));

            Assert.True(I2C.GetFlashType());

            // After the erase the earlier pattern reads back as all 0xFF, the value erased flash
            // holds.
            Assert.True(I2C.SPIErase());
            Assert.True(I2C.ReadRegisterEEPROM(0x12F0, 130, ref back));
            Assert.All(back, b => Assert.Equal(0xFF, b));

            // Reload is expected to raise the board's reload count by exactly one.
            int reloads = CypressBridgeBoard.ReloadCount;
            Assert.True(I2C.Reload());
            Assert.Equal(reloads + 1, CypressBridgeBoard.ReloadCount);
        }

        [Fact]
        public void TransfersEndAtCountOnChunkBoundaries()
        {
            // 60 data bytes fill one write packet (4-byte head + 60), 64 bytes one read transfer.
            Fill(0x3000 - 2, 64, 0xA5);
            // The fill spans 0x2FFE-0x303D and the write covers 0x3000-0x303B, leaving two 0xA5
            // bytes on each side to show the write stopped at 60.
            var data = Pattern(60, 7);
            Assert.True(I2C.WriteRegisterEEPROM(0x3000, 60, data));

            // The buffer is one byte longer than the count and preset to 0xEE, so its final 0xEE
            // proves the read stored only 64 bytes.
            var back = Enumerable.Repeat((byte)0xEE, 65).ToArray();
            Assert.True(I2C.ReadRegisterEEPROM(0x3000 - 2, 64, ref back));

            var expected = new byte[] { 0xA5, 0xA5 }.Concat(data).Concat(new byte[] { 0xA5, 0xA5, 0xEE });
            Assert.Equal(expected, back);
        }

        [Fact]
        public void SpiWriteSplitsAtFlashPagesAndKeepsEveryByte()
        {
            // From 0x1F0 the first packet is cut to end at the page 0x200: 16, then 60 and 24 bytes.
            Fill(0x1EF, 102, 0x5A);
            var data = Pattern(100, 2);

            Assert.True(I2C.WriteRegisterEEPROM(0x1F0, data.Length, data, SPI: true));

            // A single 0x5A left at 0x1EF and at 0x254 shows the three packets together wrote
            // exactly 100 bytes.
            Assert.Equal(new byte[] { 0x5A }.Concat(data).Concat(new byte[] { 0x5A }), At(0x1EF, 102));

            // Data that ends 2 bytes before the page end 0x800 is not cut there.
            Fill(0x7F3, 13, 0x5A);
            data = Pattern(12, 5);
            // Only the count of 10 is written although the data holds 12: 0x7F4 + 10 = 0x7FE, so
            // 0x7FE and 0x7FF keep 0x5A.
            Assert.True(I2C.WriteRegisterEEPROM(0x7F4, 10, data, SPI: true));
            Assert.Equal(new byte[] { 0x5A }.Concat(data.Take(10)).Concat(new byte[] { 0x5A, 0x5A }), At(0x7F3, 13));
        }

        [Fact]
        public void ToolsFailWithoutBoard()
        {
            Fill(0x7FA0, 2, 0x11);
            Fill(0x4000, 8, 0x22);
            int reloads = CypressBridgeBoard.ReloadCount;
            try
            {
                CypressBridgeBoard.Unplug();
                Assert.True(WaitFor(() => !I2C.UsbDevice.Connected));

                var back = new byte[8];
                Assert.False(I2C.ReadRegisterEEPROM(0x4000, 8, ref back));
                Assert.False(I2C.WriteRegisterEEPROM(0x4000, 8, new byte[8]));
                Assert.False(I2C.WriteRegisterEEPROM(0x4000, 8, new byte[8], SPI: true));
                // Without the board, reading a config value yields 0, and setting one is checked
                // below through the untouched 0x11 bytes.
                Assert.Equal(0, I2C.GetEEPROMConfigValues(0, 2));
                I2C.SetEEPROMConfigValues(0, 2, 0);
                Assert.False(I2C.GetFlashType());
                Assert.False(I2C.SPIErase());
                Assert.False(I2C.Reload());

                Assert.Equal(new byte[] { 0x11, 0x11 }, At(0x7FA0, 2));
                Assert.All(At(0x4000, 8), b => Assert.Equal(0x22, b));
                Assert.Equal(reloads, CypressBridgeBoard.ReloadCount);
            }
            finally
            {
                // The replug sits in finally, so later tests find the board connected even if an
                // assertion here fails.
                PlugBoardBackIn();
            }
        }
    }
}
