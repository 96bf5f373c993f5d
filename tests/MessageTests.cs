/*
 * Drives the status bar, the debug log and the SOLTALOR tabs through the shared messenger and
 * checks how they react. Each test saves the shared state it changes (a bridge register, the
 * status bar fields, the chip mode) and puts it back in a finally block, because the locator, the
 * messenger and the board are shared by every test. Status fields are restored by sending
 * messages, and chip-mode changes reach the tabs only after a ChipModeUpdate message is sent.
 */
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using LibUsbDotNet;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;
using Xunit;
using static Tests.Program;
using SOLTALOR = welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR;

namespace Tests
{
    public class MessageTests
    {
        /// <summary>
        /// The ADB device text, which the status bar shows as its hardware text while ADB is
        /// connected.
        /// </summary>
        const string AdbText = "Device: VID (0x05C6) PID (0x901D) | MODE: ADB";

        static void Send(StatusMessage kind, string text) =>
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(kind, text));

        /// <summary>
        /// Puts the status bar back by messages alone, since an empty text returns each field to
        /// its idle value.
        /// </summary>
        static void RestoreStatus(string hw, bool usb, string task, int progress)
        {
            // ADB is cleared first so that the USB message sent next decides the hardware text.
            Send(StatusMessage.ADBConnected, string.Empty);
            Send(StatusMessage.USBConnected, usb ? hw : string.Empty);
            // "Ready" is the idle task text, so it is restored by sending an empty text.
            Send(StatusMessage.TaskStatus, task == "Ready" ? string.Empty : task);
            Send(StatusMessage.TaskProgress, progress.ToString());
        }

        [Fact]
        public void RegisterWriteReachesTheDebugLogAndStatusBarFollowsStatusMessages()
        {
            var tab = Get<SOLTALOR.SystemTabViewModel>();
            var saved = CypressBridgeBoard.BridgeRegisters[0];
            // The status bar fields are captured before any message changes them, for
            // RestoreStatus.
            var (hw, usb, task, progress) = (StatusBar.HWStatusText, StatusBar.USBConnected, StatusBar.TaskStatusText, StatusBar.TaskProgress);
            try
            {
                // OUTPUT_SEL is bits 5-6 of register 0: 0x9F with 2 there is 0xDF.
                CypressBridgeBoard.BridgeRegisters[0] = 0x9F;
                tab.OUTPUT_SEL = 2;
                // Device address 0xFF is the bridge board itself; the register index is shown in
                // hex and then in decimal.
                Assert.Equal("I2C Write -  DevAddr: 0xFF Addr: 0x0(0) Data: 0xDF", Main.DebugMessages.Last());
                // The log's selection follows the newest message.
                Assert.Equal(Main.DebugMessages.Count - 1, Main.SelectedDebugMessageIndex);

                Send(StatusMessage.ADBConnected, AdbText);
                Assert.True(StatusBar.ADBConnected);
                Assert.Equal(AdbText, StatusBar.HWStatusText);
                // A later USB message replaces the ADB text, so the hardware text shows the most
                // recent connection.
                Send(StatusMessage.USBConnected, UsbText);
                Assert.True(StatusBar.USBConnected);
                Assert.Equal(UsbText, StatusBar.HWStatusText);
                Send(StatusMessage.TaskStatus, "Creating Register List");
                Assert.Equal("Creating Register List", StatusBar.TaskStatusText);
                // Progress arrives as text and is read as an integer.
                Send(StatusMessage.TaskProgress, "40");
                Assert.Equal(40, StatusBar.TaskProgress);
            }
            finally
            {
                CypressBridgeBoard.BridgeRegisters[0] = saved;
                RestoreStatus(hw, usb, task, progress);
            }
        }

        [Fact]
        public void EmptyStatusTextPutsEachFieldBackToItsIdleValue()
        {
            var (hw, usb, task, progress) = (StatusBar.HWStatusText, StatusBar.USBConnected, StatusBar.TaskStatusText, StatusBar.TaskProgress);
            try
            {
                Send(StatusMessage.USBConnected, UsbText);
                Send(StatusMessage.USBConnected, string.Empty);
                Assert.False(StatusBar.USBConnected);
                // With both links cleared, the hardware text falls back to "Offline".
                Assert.Equal("Offline", StatusBar.HWStatusText);

                Send(StatusMessage.ADBConnected, AdbText);
                Send(StatusMessage.ADBConnected, string.Empty);
                Assert.False(StatusBar.ADBConnected);
                Assert.Equal("Offline", StatusBar.HWStatusText);

                Send(StatusMessage.TaskStatus, "Connecting");
                Send(StatusMessage.TaskStatus, string.Empty);
                Assert.Equal("Ready", StatusBar.TaskStatusText);

                Send(StatusMessage.TaskProgress, "25");
                Send(StatusMessage.TaskProgress, string.Empty);
                // An empty progress text means done, so progress becomes 100.
                Assert.Equal(100, StatusBar.TaskProgress);
            }
            finally
            {
                RestoreStatus(hw, usb, task, progress);
            }
        }

        /// <summary>
        /// The 014 half (NORSATRA tabs) is checked by the build only: those tabs resolve
        /// TELVILIO014ViewModel, which builds a CollectionViewSource and so cannot be created here.
        /// </summary>
        [Fact]
        public void ChipModeUpdateReachesTheSoltalorTabs()
        {
            var system = Get<SOLTALOR.SystemTabViewModel>();
            var gpio = Get<SOLTALOR.GPIOTabViewModel>();
            var delayLine = Get<SOLTALOR.DelayLineTabViewModel>();
            var readOnly = Get<SOLTALOR.ReadOnlyTabViewModel>();
            // The chip mode is shared by every tab, so it is restored and announced again in
            // finally.
            var saved = I2C.TELVILIO076ChipMode;
            try
            {
                // ES9822 and ES9842 give the two outcomes that each tab flag can take.
                foreach (var mode in new[] { TELVILIO076Mode.ES9822, TELVILIO076Mode.ES9842 })
                {
                    // What TELVILIO076ViewModel's TELVILIO076ChipMode setter does.
                    I2C.TELVILIO076ChipMode = mode;
                    SendChipModeUpdate();

                    var is9842 = mode == TELVILIO076Mode.ES9842;
                    Assert.Equal(is9842, system.ES984X_CHIP);
                    // Assert.Same checks that the tab hands out one of its two option lists, not a
                    // copy.
                    Assert.Same(is9842 ? gpio.GPIO_CFG_OPTIONS_9842 : gpio.GPIO_CFG_OPTIONS_9822, gpio.GPIO_CFG_OPTIONS);
                    Assert.Equal(is9842, delayLine.CH_3_4_VISIBLE);
                    Assert.Equal(is9842, readOnly.ES984X);
                }
            }
            finally
            {
                I2C.TELVILIO076ChipMode = saved;
                SendChipModeUpdate();
            }
        }

        [Fact]
        public void SoltalorTooltipsComeFromTheTableOfTheChipMode()
        {
            var asp = Get<SOLTALOR.ASPTabViewModel>();
            var saved = I2C.TELVILIO076ChipMode;
            try
            {
                // Each chip mode paired with the ASP1 tooltip from that mode's own table.
                var expected = new[]
                {
                    (TELVILIO076Mode.ES9842, new ASPRegistersToolTips9842().ENABLE_ASP1_TOOLTIP),
                    (TELVILIO076Mode.ES9840, new ASPRegistersToolTips9840().ENABLE_ASP1_TOOLTIP),
                    (TELVILIO076Mode.ES9822, new ASPRegistersToolTips9822().ENABLE_ASP1_TOOLTIP),
                    (TELVILIO076Mode.ES9820, new ASPRegistersToolTips9820().ENABLE_ASP1_TOOLTIP),
                };
                foreach (var (mode, tooltip) in expected)
                {
                    // No update message is sent here, so the tooltip is read from the current chip
                    // mode each time it is asked for.
                    I2C.TELVILIO076ChipMode = mode;
                    Assert.Equal(tooltip, asp.ENABLE_ASP1_TOOLTIP);
                }
                // The loop ends on ES9820, so the system tab has to show the 9820 table's
                // soft-reset tooltip.
                Assert.Equal(new SystemRegistersToolTips9820().SOFT_RESET_TOOLTIP, Get<SOLTALOR.SystemTabViewModel>().SOFT_RESET_TOOLTIP);
            }
            finally
            {
                I2C.TELVILIO076ChipMode = saved;
            }
        }

        /// <summary>
        /// The "True" payload is sent as the chip mode setter sends it.
        /// </summary>
        static void SendChipModeUpdate() =>
            Messenger.Default.Send(new NotificationMessage<TELVILIO076ViewModelMessage>(TELVILIO076ViewModelMessage.ChipModeUpdate, "True"));
    }
}
