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
            Assert.True(WaitFor(() => StatusBar.HWStatusText == "Device: VID (0x04B4) PID (0x1320)"));
            Assert.True(StatusBar.USBConnected);

            CypressBridgeBoard.Unplug();
            Assert.True(WaitFor(() => StatusBar.HWStatusText == "Offline"));
            Assert.False(I2C.UsbDevice.Connected);

            CypressBridgeBoard.Plug();
            Assert.True(WaitFor(() => I2C.UsbDevice.Connected));
            Assert.True(WaitFor(() => StatusBar.HWStatusText == "Device: VID (0x04B4) PID (0x1320)"));
        }
    }
}
