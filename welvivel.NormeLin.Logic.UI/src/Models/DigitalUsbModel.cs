
namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Exposes DigitalUsbHidModel through DigitalUsbBase. While not connected, every transfer
    /// returns false and CloseDevice does nothing.
    /// </summary>
    public class DigitalUsbModel : DigitalUsbBase
    {
       

        DigitalUsbHidModel _usbHidModel = new DigitalUsbHidModel();

        public DigitalUsbModel(int vendorID, int productID, int nIf = -1)
        {
           

            VID = vendorID;
            PID = productID;

            // Connects at once; a missing board leaves the object disconnected instead of
            // throwing.
            this.Reconnect(vendorID, productID, nIf);
        }

        /// <summary>
        /// Connect or reconnect to valid VID and PID, this is for use after an USB reset command or any command that causes the device to do an USB disconnect and reconnect
        /// </summary>
        public bool Reconnect(int Vid, int Pid, int nIf)
        {
            // connected reflects only the latest attempt, so a failed reconnect disables all
            // transfers.
            this.connected = _usbHidModel.ConnectHID(Vid, Pid, nIf);
            return this.connected;
        }

        public override bool ReceiveControlData(byte[] buffer)
        {
            if (!this.connected)
            {
                return false;
            }

            return _usbHidModel.ReceiveData(buffer);
        }

        public override bool ReceiveInterruptData(byte[] buffer)
        {
            if (!this.connected)
            {
                return false;
            }

            return _usbHidModel.ReceiveData_Interrupt(buffer);
        }

        public override bool SendControlData(byte[] buffer)
        {
            if (!this.connected)
            {
                return false;
            }

            return _usbHidModel.SendData(buffer);
        }

        /// <summary>
        /// DisconnectHID needs handles from a successful connect, hence the guard.
        /// </summary>
        public override void CloseDevice()
        {
            if (!this.connected)
            {
                return;
            }

            this._usbHidModel.DisconnectHID();

            this.connected = false;
        }

        public int GetPID()
        {
            return this.PID;
        }

        public int GetVID()
        {
            return this.VID;
        }

        /// <summary>
        ///     Does nothing for HID devices and always returns false.
        /// </summary>
        public override bool SendEp0(byte type, byte request, ushort value, ushort index, byte[] buf)
        {
            return false;
        }
    }
}
