/*
 * Checks that the I2C model starts connected to the bridge board with the expected VID and PID. It
 * then follows an unplug to the Offline status and a replug back to USB status, polling the status
 * text with WaitFor before asserting.
 */
using LibUsbDotNet;
using Xunit;
using static Tests.Program;

namespace Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectsToBridgeBoardAndFollowsUnplugAndPlug()
        {
            Assert.True(I2C.UsbDevice.Connected);
            Assert.Equal(0x04B4, I2C.CurrentVID);
            Assert.Equal(0x1320, I2C.CurrentPID);
            Assert.True(WaitFor(() => StatusBar.HWStatusText == UsbText));
            Assert.True(StatusBar.USBConnected);

            CypressBridgeBoard.Unplug();
            Assert.True(WaitFor(() => StatusBar.HWStatusText == "Offline"));
            Assert.False(I2C.UsbDevice.Connected);

            PlugBoardBackIn();
            Assert.True(StatusBar.USBConnected);
        }
    }
}
