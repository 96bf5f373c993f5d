using System;
using System.Diagnostics;
using System.Threading;
using CommonServiceLocator;
using LibUsbDotNet;
using welvivel.NormeLin.Logic.UI;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using welvivel.NormeLin.Logic.UI.ViewModels.Windows;
using Xunit;

// The locator, the messenger, the stand-in board and the stand-in ADB device are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Joins the parts as the desktop program does: one ViewModelLocator, the main window's and
    /// status bar's view models first, then the register model, which connects on creation.
    /// </summary>
    public static class Program
    {
        public static readonly ViewModelLocator Locator = new ViewModelLocator();
        public static readonly MainViewModel Main = Locator.Main;
        public static readonly StatusBarViewModel StatusBar = Locator.StatusBar;
        public const string UsbText = "Device: VID (0x04B4) PID (0x1320)";
        public static readonly I2CRegisterModel I2C = Connected();

        static I2CRegisterModel Connected()
        {
            var i2c = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            WaitFor(() => Settled(i2c), 20000);
            return i2c;
        }

        // Connected, and the connect scan has sent its last status messages.
        static bool Settled(I2CRegisterModel i2c) =>
            i2c.UsbDevice != null && i2c.UsbDevice.Connected && StatusBar.HWStatusText == UsbText
            && StatusBar.TaskStatusText == "Ready" && StatusBar.TaskProgress == 100;

        public static void PlugBoardBackIn()
        {
            CypressBridgeBoard.Plug();
            Assert.True(WaitFor(() => Settled(I2C)));
        }

        public static T Get<T>() => ServiceLocator.Current.GetInstance<T>();

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
