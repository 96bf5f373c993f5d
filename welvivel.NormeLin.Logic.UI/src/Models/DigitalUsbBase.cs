
using welvivel.NormeLin.Logic.UI.Types;



namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Provies the abstract version of DigitalUsbDevice
    /// </summary>
    public abstract class DigitalUsbBase
    {
        protected int VID;
        protected int PID;
        protected bool connected;
        #region Destructors
        /// <summary>
        /// Closes the device and releases the reader and writer interfaces
        /// </summary>
        public abstract void CloseDevice();

        #endregion

        #region Public Properties
        public bool Connected
        {
            get
            {
                return connected;
            }
        }

        /// <summary>
        /// Implementations return true only when the whole buffer was transferred.
        /// </summary>
        public abstract bool SendControlData(byte[] buffer);

        public abstract bool ReceiveControlData(byte[] buffer);

        public abstract bool ReceiveInterruptData(byte[] buffer);

        #region Internal Interface
        /// <summary>
        /// Sends I2C data via EP0 (see Cypress's documentation)
        /// </summary>
        public abstract bool SendEp0(byte type, byte request, ushort value, ushort index, byte[] buf);
        #endregion
        #endregion
    }
}
