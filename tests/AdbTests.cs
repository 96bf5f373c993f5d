/*
 * Checks the I2C register model's ADB mode against a device attached in the AdbClient singleton,
 * whose register array the tests read and set directly. The fields capture that device, its
 * registers and the current refresh mode, status text and USB flag. Dispose turns ADB off,
 * restores these and sends status and main messages. Each test calls ADBSetup first and then
 * drives ReadRegister and WriteRegister through the RefreshADB cache modes.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using SharpAdbClient;
using welvivel.NormeLin.Logic.UI.Types;
using Xunit;
using static Tests.Program;
using static welvivel.NormeLin.Logic.UI.Models.I2CRegisterModel;
using SOLTALOR = welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR;

namespace Tests
{
    /// <summary>
    /// Each test attaches a stand-in Android device; Dispose puts the register model back on the
    /// board, because while ADBConnected is true every register access goes to ADB.
    /// </summary>
    public class AdbTests : IDisposable
    {
        const string Serial = "adb-test";
        /// <summary>
        /// xUnit creates a new instance for each test method, so these run once per test, and the
        /// saved values are the ones Dispose restores.
        /// </summary>
        readonly DeviceData device = AdbClient.Instance.AttachDevice(Serial);
        readonly byte[] registers = AdbClient.Instance.DeviceRegisters(Serial);
        readonly ADBRead refresh = I2C.RefreshADB;
        readonly string hwStatus = StatusBar.HWStatusText;
        readonly bool usbStatus = StatusBar.USBConnected;

        public void Dispose()
        {
            I2C.ADBConnected = false;
            I2C.RefreshADB = refresh;
            AdbClient.Instance.DetachDevice(Serial);
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.ADBConnected, string.Empty));
            // The USB status text is resent only if USB was connected when the test began;
            // otherwise it is cleared.
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.USBConnected, usbStatus ? hwStatus : string.Empty));
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.ADBConnected, bool.FalseString));
        }

        [Fact]
        public void SetupConnectsThroughTheForwardAndTabFieldsGoToTheDevice()
        {
            var tab = Get<SOLTALOR.SystemTabViewModel>();
            // 0x0F sets bits 0-3, so bit 2 reads true and bit 5 false; setting bit 5 then gives
            // 0x0F | 0x20 = 0x2F on the device.
            registers[1] = 0x0F;

            Assert.True(I2C.ADBSetup());
            Assert.True(I2C.ADBConnected);
            Assert.True(StatusBar.ADBConnected);
            Assert.Equal("Device: VID (0x05C6) PID (0x901D) | MODE: ADB", StatusBar.HWStatusText);
            Assert.True(Main.ADBConnected);

            // As LogicCoreModel.Refresh does before the tabs read their fields.
            I2C.RefreshADB = ADBRead.ALL;
            Assert.True(tab.ENABLE_ADC_CH3);     // register 1 bit 2
            Assert.False(tab.ENABLE_DATA_IN_CH2); // register 1 bit 5
            tab.ENABLE_DATA_IN_CH2 = true;
            Assert.Equal(0x2F, registers[1]);
            Assert.True(tab.ENABLE_DATA_IN_CH2);
        }

        [Fact]
        public void ReadsFollowTheCacheModeAndDropBackToNone()
        {
            Assert.True(I2C.ADBSetup());
            byte data = 0;
            registers[0x10] = 0x11;
            registers[0x20] = 0x22;

            // ALL loads every register into the cache, serves this read from it, and leaves the
            // mode at NONE.
            I2C.RefreshADB = ADBRead.ALL;
            Assert.True(I2C.ReadRegister(0x10, ref data));
            Assert.Equal(0x11, data);
            Assert.Equal(ADBRead.NONE, I2C.RefreshADB);

            // The device changes after the load, so the NONE read below returns the old cached
            // byte.
            registers[0x10] = 0x33;
            registers[0x20] = 0x44;
            Assert.True(I2C.ReadRegister(0x20, ref data)); // NONE: the byte ALL loaded
            Assert.Equal(0x22, data);

            // SINGLE refreshes only the requested register and then also falls back to NONE.
            I2C.RefreshADB = ADBRead.SINGLE;
            Assert.True(I2C.ReadRegister(0x20, ref data));
            Assert.Equal(0x44, data);
            Assert.Equal(ADBRead.NONE, I2C.RefreshADB);
            Assert.True(I2C.ReadRegister(0x10, ref data)); // SINGLE fetched only 0x20
            Assert.Equal(0x11, data);

            // A new ALL load picks up the 0x33 that the earlier reads never saw.
            I2C.RefreshADB = ADBRead.ALL;
            Assert.True(I2C.ReadRegister(0x10, ref data));
            Assert.Equal(0x33, data);
        }

        [Fact]
        public void WriteRestoresADroppedForwardButFailsOnceTheDeviceIsGone()
        {
            Assert.True(I2C.ADBSetup());
            // The port forward is removed after setup, yet the write below still reaches the
            // device.
            AdbClient.Instance.RemoveAllForwards(device);
            Assert.True(I2C.WriteRegister(0x40, 0x5A));
            Assert.Equal(0x5A, registers[0x40]);

            // With the device gone, a write fails and logs two lines; the last one gives the
            // address in hex and then in decimal.
            AdbClient.Instance.DetachDevice(Serial);
            var logged = Main.DebugMessages.Count;
            Assert.False(I2C.WriteRegister(0x40, 0x00));
            var messages = Main.DebugMessages.Skip(logged).ToList();
            Assert.Contains("ERROR - No ADB device found!", messages);
            Assert.StartsWith("ADB Write Failed - ", messages.Last());
            Assert.EndsWith("Addr: 0x40(64)", messages.Last());

            // A single read gets no reply either.
            byte data = 0;
            I2C.RefreshADB = ADBRead.SINGLE;
            Assert.False(I2C.ReadRegister(0x40, ref data));
            Assert.StartsWith("ADB Read Failed - ", Main.DebugMessages.Last());

            // The failure marks the whole cache invalid; NONE serves it.
            I2C.RefreshADB = ADBRead.NONE;
            Assert.True(I2C.ReadRegister(0x40, ref data));
            // The read reports success with 0xFF even though the device never answered.
            Assert.Equal(0xFF, data);
        }
    }
}
