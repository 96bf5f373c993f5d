using System;
using System.Windows;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Provides the LibUsb implemenation of CY UM USB
    /// </summary>
    public class CypressUsbModel : DigitalUsbBase
    {
        /// <summary>
        /// Can be null after a failed connect or after CloseDevice; SendEp0 then returns false.
        /// </summary>
        public UsbDevice device;
        static UsbDeviceFinder deviceFinder;
        UsbEndpointReader controlReader;
        UsbEndpointWriter controlWriter;
        IUsbDevice wholeDevice;
        DigitalUsbHidModel _usbHidModel = new DigitalUsbHidModel();
        #region Initialization
        /// <summary>
        /// Constructor: Opens device with variables passed as parameters
        /// </summary>
        /// <param name="vendorID">USB Vendor ID</param>
        /// <param name="productID">USB Product ID</param>
        public CypressUsbModel(int vendorID, int productID)
        {
            this.VID = vendorID;
            this.PID = productID;
            Reconnect(vendorID, productID);
        }

        /// <summary>
        /// Opens the first device that matches the VID/PID and returns whether it opened; the
        /// connected flag is set to match.
        /// </summary>
        public bool Reconnect(int Vid, int Pid)
        {
            try
            {
                device = UsbDevice.OpenUsbDevice(new UsbDeviceFinder(Vid, Pid));

                if (device == null)
                {
                    connected = false;
                    return false;
                }

                // If this is a "whole" usb device (libusb-win32, linux libusb)
                // it will have an IUsbDevice interface. If not (WinUSB) the 
                // variable will be null indicating this is an interface of a 
                // device.

                wholeDevice = device as IUsbDevice;
                // Only a whole device needs a configuration and an interface claimed; a WinUSB
                // interface handle arrives ready to use.
                if (!ReferenceEquals(wholeDevice, null))
                {
                    // This is a "whole" USB device. Before it can be used, 
                    // the desired configuration and interface must be selected.

                    // Select config #1
                    wholeDevice.SetConfiguration(1);

                    // Claim interface #0.
                    wholeDevice.ClaimInterface(0);
                }
                // The bulk reader and writer are opened only when interface 0 has more than one
                // endpoint; otherwise they stay null and the transfer methods return false.
                if (device.Configs[0].InterfaceInfoList[0].EndpointInfoList.Count > 1)
                {
                    // open readers/writers
                    controlReader = device.OpenEndpointReader(ReadEndpointID.Ep01);
                    controlWriter = device.OpenEndpointWriter(WriteEndpointID.Ep01);
                }
                return (connected = true);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return (connected = false);
            }
        }


        #endregion

        #region Destructors
        /// <summary>
        /// Closes the device and releases the reader and writer interfaces
        /// </summary>
        public override void CloseDevice()
        {
            // Returns early when not connected, so a device that was opened and then marked
            // disconnected is not closed here.
            if (!connected)
                return;
            controlReader?.Dispose();
            controlWriter?.Dispose();
            

            if (!ReferenceEquals(wholeDevice, null))
            {
                wholeDevice.ReleaseInterface(0);
            }

            if (!ReferenceEquals(device, null))
            {
                if (device.IsOpen)
                {
                    device.Close();
                }
            }
            device = null;
            connected = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Reads control endpoint
        /// </summary>
        /// <param name="buffer">the buffer to store the data</param>
        /// <returns>status of data transfer</returns>
        public override bool ReceiveControlData(byte[] buffer)
        {
            // True only when a full buffer arrives within 2000 ms; the error code is not checked,
            // so a short read counts as failure.
            if (ReferenceEquals(controlReader, null) || !connected)
            {
                return false;
            }
            int bytesRead;
            var errorCode = controlReader.Read(buffer, 2000, out bytesRead);

            return (bytesRead == buffer.Length);
        }

        /// <summary>
        /// Reads the interrupt endpoint
        /// </summary>
        /// <param name="buffer">the buffer to store the data</param>
        /// <returns>status of data transfer</returns>
        public override bool ReceiveInterruptData(byte[] buffer)
        {
            return false;
        }

        /// <summary>
        /// Sends data through the control endpoint
        /// </summary>
        /// <param name="buffer">the buffer that contains the data that needs to be sent</param>
        /// <returns>status of data transfer</returns>
        public override bool SendControlData(byte[] buffer)
        {
            if (ReferenceEquals(controlWriter, null) || !connected)
            {
                return false;
            }

            int bytesDone;
            // Times out after 2000 ms; success means every byte was written.
            controlWriter.Write(buffer, 2000, out bytesDone);
            controlWriter.Flush();
            return (bytesDone == buffer.Length);
        }

        // Sends I2C data via EP0 (see Cypress's documentation)
        public override bool SendEp0(byte type, byte request, ushort value, ushort index, byte[] buf)
        {
            if (ReferenceEquals(device, null))
            {
                return false;
            }
            // value and index are cast to short for the setup packet, so values above 32767 keep
            // their bits but turn negative.
            UsbSetupPacket setupPacket = new UsbSetupPacket(type, request, (short)value, (short)index, (short)buf.Length);
            int transferLenght;
            // Succeeds only when the control transfer reports success and moves exactly buf.Length
            // bytes.
            if(device.ControlTransfer(ref setupPacket, buf, buf.Length, out transferLenght))
            {
                if(transferLenght == buf.Length)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
