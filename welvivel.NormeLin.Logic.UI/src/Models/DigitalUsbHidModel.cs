/*
 * Finds a USB HID interface by vendor and product ID through SetupAPI, opens it with Win32
 * CreateFile, and exchanges 65-byte reports with it through hid.dll. ConnectHID must run first. It
 * enumerates present HID interfaces and matches each device path. It reads each candidate's
 * capabilities to choose between output/input reports and feature reports, recording the choice in
 * HidMerged. It then opens the handles and keeps the first interface that answers a probe write
 * and read. SendData and ReceiveData then use the handle and report type ConnectHID chose,
 * ReceiveData_Interrupt reads the read handle with ReadFile, and DisconnectHID closes the general,
 * read and write handles.
 */
using System;

using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace welvivel.NormeLin.Logic.UI.Models
{
    public class DigitalUsbHidModel
    {
        #region Internal Structures and shit

      
        /// <summary>
        /// Managed mirror of the SetupAPI interface record filled by SetupDiEnumDeviceInterfaces;
        /// ConnectHID sets cbSize once to Marshal.SizeOf of this struct and reuses the same
        /// instance for every index.
        /// </summary>
        internal struct SP_DEVICE_INTERFACE_DATA
        {
            internal Int32 cbSize;
            internal System.Guid InterfaceClassGuid;
            internal UInt32 Flags;
            internal UInt32 Reserved;
        }

        /// <summary>
        /// Mirror of the hid.dll attributes record used with HidD_GetAttributes; field order and
        /// widths must match the native layout because it is marshaled by reference.
        /// </summary>
        public struct HIDD_ATTRIBUTES
        {
            internal UInt32 Size;

            internal UInt16 VendorID;
            internal UInt16 ProductID;
            internal UInt16 VersionNumber;
        }

        /// <summary>
        /// Layout of the capabilities record filled by HidP_GetCaps. The report byte lengths
        /// include the leading report ID byte, which is why ConnectHID looks for 65, one ID byte
        /// plus 64 data bytes.
        /// </summary>
        public struct HIDP_CAPS
        {
            internal UInt16 Usage;
            internal UInt16 UsagePage;
            internal UInt16 InputReportByteLength;
            internal UInt16 OutputReportByteLength;
            internal UInt16 FeatureReportByteLength;

            /// <summary>
            /// Seventeen reserved UInt16 slots are marshaled inline so the count fields after them
            /// land at their native offsets; changing SizeConst shifts every later field.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            internal UInt16[] Reserved;

            internal UInt16 NumberLinkCollectionNodes;
            internal UInt16 NumberInputButtonCaps;
            internal UInt16 NumberInputValueCaps;
            internal UInt16 NumberInputDataIndices;
            internal UInt16 NumberOutputButtonCaps;
            internal UInt16 NumberOutputValueCaps;
            internal UInt16 NumberOutputDataIndices;
            internal UInt16 NumberFeatureButtonCaps;
            internal UInt16 NumberFeatureValueCaps;
            internal UInt16 NumberFeatureDataIndices;
        }



        /// <summary>
        /// Filled by HidP_GetCaps for each candidate interface in ConnectHID, so after a successful
        /// connect it describes the chosen interface.
        /// </summary>
        HIDP_CAPS Capabilities;

        /// <summary>
        /// SetupDiGetClassDevs flags; ConnectHID combines DIGCF_PRESENT and DIGCF_INTERFACEDEVICE
        /// so only attached devices exposing the HID interface class are listed.
        /// </summary>
        const int DIGCF_DEFAULT = 0x00000001;
        const int DIGCF_PRESENT = 0x00000002;
        const int DIGCF_ALLCLASSES = 0x00000004;
        const int DIGCF_PROFILE = 0x00000008;
        const int DIGCF_INTERFACEDEVICE = 0x00000010;


        /// <summary>
        /// CreateFile access, share and disposition values; every handle in ConnectHID is opened
        /// with shared read and write so several handles on one device path can coexist.
        /// </summary>
        const uint FILE_SHARE_READ = 0x00000001;
        const uint FILE_SHARE_WRITE = 0x00000002;
        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const uint OPEN_EXISTING = 3;
        const uint FILE_FLAG_OVERLAPPED = 0x40000000;

        [DllImport("hid.dll", SetLastError = true)]
        private static extern void HidD_GetHidGuid(out Guid hidGuid);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_SetOutputReport(int HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetInputReport(int HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_SetFeature(int HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetFeature(int HidDeviceObject, ref byte lpReportBuffer, int ReportBufferLength);

        [DllImport("Kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(int hFile, ref byte lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped );

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetAttributes(int HidDeviceObject, ref HIDD_ATTRIBUTES Attributes);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_GetPreparsedData(int HidDeviceObject, ref int PPreParsedData);

        /// <summary>
        /// The IntPtr overloads of preparsed data, caps and free are the ones ConnectHID calls, in
        /// the order get, read caps, free; the preparsed pointer must not be used after
        /// HidD_FreePreparsedData.
        /// </summary>
        [DllImport("hid.dll", SetLastError = true)]
        private static extern bool HidD_GetPreparsedData(IntPtr HidDeviceObject, ref IntPtr PPreParsedData);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidP_GetCaps(int PPreParsedData, ref HIDP_CAPS PHidCaps);

        [DllImport("hid.dll", SetLastError = true)]
        private static extern bool HidP_GetCaps(IntPtr PPreParsedData, ref HIDP_CAPS PHidCaps);

        [DllImport("hid.dll", SetLastError = true)]
        public static extern bool HidD_FreePreparsedData(ref int PPreParsedData);

        [DllImport("hid.dll", SetLastError = true)]
        private static extern bool HidD_FreePreparsedData(IntPtr PPreParsedData);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, Int32 Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        internal static extern int SetupDiCreateDeviceInfoList(ref System.Guid ClassGuid, int hwndParent);

        [DllImport("setupapi.dll", SetLastError = true)]
        internal static extern int SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("setupapi.dll", SetLastError = true)]
        internal static extern bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet,
                                                                IntPtr DeviceInfoData,
                                                                ref System.Guid InterfaceClassGuid,
                                                                Int32 MemberIndex,
                                                                ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr SetupDiGetClassDevs(ref System.Guid ClassGuid,
                                                                IntPtr Enumerator,
                                                                IntPtr hwndParent,
                                                                Int32 Flags);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern Boolean SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet,
                                                                        ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData,
                                                                        IntPtr DeviceInterfaceDetailData,
                                                                        UInt32 DeviceInterfaceDetailDataSize,
                                                                        ref UInt32 RequiredSize,
                                                                        IntPtr DeviceInfoData);


        [DllImport("user32.dll", SetLastError = true)]
        internal static extern Boolean UnregisterDeviceNotification(IntPtr Handle);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern SafeFileHandle CreateFile(
               string lpFileName,
               UInt32 dwDesiredAccess,
               UInt32 dwShareMode,
               IntPtr SecurityAttributes,
               UInt32 dwCreationDisposition,
               UInt32 dwFlagsAndAttributes,
               IntPtr hTemplateFile);


        /// <summary>
        /// deviceHandle and deviceDeviceHandle are both opened with zero desired access:
        /// deviceHandle serves the capability query and deviceDeviceHandle carries feature reports
        /// when HidMerged is true, while deviceReadHandle and deviceWriteHandle carry input and
        /// output reports.
        /// </summary>
        internal SafeFileHandle deviceHandle;
        internal SafeFileHandle deviceDeviceHandle;
        internal SafeFileHandle deviceReadHandle;
        internal SafeFileHandle deviceWriteHandle;

        /// <summary>
        /// True when the chosen interface has 65-byte feature reports but not 65-byte output
        /// reports; SendData and ReceiveData then use HidD_SetFeature and HidD_GetFeature instead
        /// of output and input reports.
        /// </summary>
        public bool HidMerged = false;

        #endregion

        /// <summary>
        /// Sends 64 Bytes of data
        /// </summary>
        public bool SendData(byte[] buffer)
        {
            // Payload is capped at 64 bytes because the report is 65 bytes with byte 0 taken by
            // the report ID; an empty buffer is accepted and sends an all-zero payload.
            if (buffer.Length > 64)
            {
                throw new Exception("Can only send 64 bytes at a time via the HID device.");
            }

            // Byte 0 stays zero as the report ID and the payload starts at byte 1: for a 4-byte
            // buffer, bytes 1 to 4 carry it, bytes 5 to 64 stay zero, and all 65 bytes are sent.
            byte[] newBuf = new byte[65];
            GCHandle pinnedBuffer;
            bool result;

            for (int i = 0; i < buffer.Length; i++)
            {
                newBuf[i + 1] = buffer[i];
            }

            // Pins the report so the garbage collector cannot move it while the native call holds
            // a reference to its first element; the pin is released after the call returns.
            pinnedBuffer = GCHandle.Alloc(newBuf, GCHandleType.Pinned);

            // The route follows HidMerged as set by ConnectHID, so ConnectHID must have completed
            // before this is called.
            if (this.HidMerged)
            {
                result = HidD_SetFeature((int)this.deviceDeviceHandle.DangerousGetHandle(), ref newBuf[0], newBuf.Length);
            }
            else
            {
                result = HidD_SetOutputReport((int)this.deviceWriteHandle.DangerousGetHandle(), ref newBuf[0], newBuf.Length);
            }

            pinnedBuffer.Free();
            return result;
        }

        /// <summary>
        /// Receives a report of up to 64 bytes of data, returns false on failure
        /// </summary>
        public bool ReceiveData(byte[] buffer)
        {
            // Receives into a 65-byte report whose byte 0 is the report ID; only the bytes after
            // it reach the caller.
            byte[] newBuf = new byte[65];
            GCHandle pinnedBuffer = GCHandle.Alloc(newBuf, GCHandleType.Pinned);

            bool result;
            

            if (this.HidMerged) 
            {
                result = HidD_GetFeature((int)this.deviceDeviceHandle.DangerousGetHandle(), ref newBuf[0], newBuf.Length);
            }
            else
            {
                result = HidD_GetInputReport((int)this.deviceReadHandle.DangerousGetHandle(), ref newBuf[0], newBuf.Length);
            }
            

            // Copies buffer.Length bytes starting after the report ID whether or not the call
            // succeeded; a caller buffer longer than 64 bytes makes this loop throw
            // IndexOutOfRangeException.
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = newBuf[i + 1];
            }

            pinnedBuffer.Free();
            return result;
        }

        /// <summary>
        /// Reads up to 64 Bytes of data from the device's read handle
        /// </summary>
        public bool ReceiveData_Interrupt(byte[] buffer)
        {

            byte[] newBuf = new byte[65];
            var Bytes = 0;
            GCHandle pinnedBuffer = GCHandle.Alloc(newBuf, GCHandleType.Pinned);
            GCHandle PinnedBytes = GCHandle.Alloc(Bytes, GCHandleType.Pinned);

            // Passes no OVERLAPPED structure, and the read handle was opened without
            // FILE_FLAG_OVERLAPPED, so the call blocks until the device delivers an input report;
            // Bytes receives the count actually read.
            var result = ReadFile((int)this.deviceReadHandle.DangerousGetHandle(), ref newBuf[0], newBuf.Length, ref Bytes, (IntPtr)0);

            // Same layout as ReceiveData: byte 0 of the report is the ID and the caller gets the
            // bytes after it.
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = newBuf[i + 1];
            }

            pinnedBuffer.Free();
            PinnedBytes.Free();
            return result;
        }
        /// <summary>
        /// Disconnect the device
        /// </summary>
        public void DisconnectHID()
        {
            // Each handle is closed only if it is valid and still open, so calling this twice does
            // not close a handle again.
            if (!this.deviceHandle.IsInvalid && !this.deviceHandle.IsClosed)
                this.deviceHandle.Close();

            if (!this.deviceReadHandle.IsInvalid && !this.deviceReadHandle.IsClosed)
                this.deviceReadHandle.Close();

            if (!this.deviceWriteHandle.IsInvalid && !this.deviceWriteHandle.IsClosed)
                this.deviceWriteHandle.Close();
        }

        /// <summary>
        /// Connect to the device.  You can either pass a negative number for the inteface to match the VID and PID only, or you can pass a valid interface index.
        /// </summary>
        public bool ConnectHID(int VendorID, int ProductID, int nIf)
        {
            // Enumeration walks interface indices from 0 and stops when
            // SetupDiEnumDeviceInterfaces reports no more entries (NoDevice) or when an interface
            // passes every check (foundDevice).
            Guid gHid;
            SP_DEVICE_INTERFACE_DATA oInterface = new SP_DEVICE_INTERFACE_DATA();
            bool NoDevice = false;
            int nIndex = 0;
            UInt32 nSize = 0;
            IntPtr lpDevInterfaceDetailData = IntPtr.Zero;
            bool foundDevice = false;
            nSize = 0;

            // Gets the HID interface class GUID, used both to build the device info set and to
            // enumerate interfaces within it.
            HidD_GetHidGuid(out gHid);
            IntPtr lpDeviceInfo = SetupDiGetClassDevs(ref gHid, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_INTERFACEDEVICE);

            // cbSize must be set before enumeration or SetupDiEnumDeviceInterfaces rejects the
            // struct.
            oInterface.cbSize = Marshal.SizeOf(oInterface);
            nIndex = 0;
            NoDevice = false;
            string strVid;

            // The comparison below is case-sensitive and this format yields lowercase hex:
            // VendorID 0x1234 and ProductID 0x5678 give vid_1234&pid_5678, and an nIf of 2 appends
            // &mi_02.
            if (nIf < 0)
            { 
                strVid = string.Format("vid_{0:x4}&pid_{1:x4}", VendorID, ProductID);
            }
            else
            {
                strVid = string.Format("vid_{0:x4}&pid_{1:x4}&mi_{2:x2}", VendorID, ProductID, nIf);
            }

          
                do
                {
                    if (SetupDiEnumDeviceInterfaces(lpDeviceInfo, IntPtr.Zero, ref gHid, nIndex, ref oInterface))
                    {

                        // The first call passes no buffer, so the API only reports the required
                        // detail size in nSize.
                        SetupDiGetDeviceInterfaceDetail(lpDeviceInfo, ref oInterface, IntPtr.Zero, 0, ref nSize, IntPtr.Zero);

                        lpDevInterfaceDetailData = Marshal.AllocHGlobal((int)nSize);
                        // The detail record's cbSize is the native struct size, not the buffer
                        // size: 8 on 64-bit, and 4 plus one character (6 for Unicode) on 32-bit; a
                        // wrong value makes the next call fail.
                        Marshal.WriteInt32(lpDevInterfaceDetailData, (IntPtr.Size == 4) ? (4 + Marshal.SystemDefaultCharSize) : 8);

                        UInt32 nBytes = 0;
                        SetupDiGetDeviceInterfaceDetail(lpDeviceInfo, ref oInterface, lpDevInterfaceDetailData, nSize, ref nBytes, IntPtr.Zero);
                        // The device path string starts right after the 4-byte cbSize field.
                        string strDevicePath = Marshal.PtrToStringAuto(new IntPtr((long)lpDevInterfaceDetailData + 4));

                        // Skips the first 8 characters of the path and compares the next 17
                        // (vid_XXXX&pid_XXXX), or 23 when the &mi_XX suffix is part of the key.
                        if (strDevicePath.Substring(8, nIf < 0 ? 17 : 23) == strVid)
                        {

                            // Zero desired access opens a handle that can query the device without
                            // read or write rights, which is enough for the preparsed data below.
                            this.deviceHandle = CreateFile(strDevicePath,
                                                     0,
                                                     FILE_SHARE_READ | FILE_SHARE_WRITE,
                                                     IntPtr.Zero, // lpSecurityAttributes
                                                     OPEN_EXISTING,
                                                     0,
                                                     IntPtr.Zero);

                            IntPtr handle = IntPtr.Zero;

                            HidD_GetPreparsedData(this.deviceHandle.DangerousGetHandle(), ref handle);
                            HidP_GetCaps(handle, ref Capabilities);
                            HidD_FreePreparsedData(handle);

                            // Interfaces whose output and feature report lengths both differ from
                            // 65 cannot carry the 64-byte payload, so the next index is tried.
                            if (this.Capabilities.OutputReportByteLength != 65 && this.Capabilities.FeatureReportByteLength != 65)
                            {
                                nIndex++;
                                continue;
                            }

                            // Output reports are preferred when both lengths are 65. HidMerged
                            // must be set here, before the probe, because SendData and ReceiveData
                            // pick their handle and call from it.
                            if (this.Capabilities.OutputReportByteLength == 65)
                            {
                                this.HidMerged = false;
                            } 
                            else if (this.Capabilities.FeatureReportByteLength == 65)
                            {
                                this.HidMerged = true;
                            }

                            // Separate write, read and zero-access handles are opened on the same
                            // path; the shared read and write mode lets them coexist.
                            this.deviceWriteHandle = CreateFile(strDevicePath,
                                                           GENERIC_WRITE,
                                                           FILE_SHARE_READ | FILE_SHARE_WRITE,
                                                           IntPtr.Zero, // lpSecurityAttributes
                                                           OPEN_EXISTING,
                                                           0,
                                                           IntPtr.Zero);

                            this.deviceReadHandle = CreateFile(strDevicePath,
                                                          GENERIC_READ,
                                                          FILE_SHARE_READ | FILE_SHARE_WRITE,
                                                          IntPtr.Zero, // lpSecurityAttributes
                                                          OPEN_EXISTING,
                                                          0,
                                                          IntPtr.Zero);

                            this.deviceDeviceHandle = CreateFile(strDevicePath,
                                                          0,
                                                          FILE_SHARE_READ | FILE_SHARE_WRITE,
                                                          IntPtr.Zero, // lpSecurityAttributes
                                                          OPEN_EXISTING,
                                                          0,
                                                          IntPtr.Zero);

                            // A fixed four-byte probe is sent and a four-byte reply is read back;
                            // the interface is accepted only if both calls succeed, and otherwise
                            // the next index is tried.
                            byte[] buffer = new byte[4];

                            byte[] rbuffer = new byte[4];

                            buffer[0] = 0x1d;
                            buffer[1] = 0x80;
                            buffer[2] = 0xc0;
                            buffer[3] = 0x01;

                            if (!SendData(buffer))
                            {
                                nIndex++;
                                continue;
                            }


                            if (!ReceiveData(rbuffer))
                            {
                                nIndex++;
                                continue;
                            }

                            // Setting foundDevice ends the loop after the detail buffer is freed,
                            // leaving the opened handles and Capabilities describing this
                            // interface.
                            foundDevice = true;
                        }
                        Marshal.FreeHGlobal(lpDevInterfaceDetailData);
                    }
                    else
                        NoDevice = true;

                    nIndex++;

                } while (!(NoDevice || foundDevice));

         
            // Destroys the device info set from SetupDiGetClassDevs once enumeration ends, whether
            // or not a device was found.
            SetupDiDestroyDeviceInfoList(lpDeviceInfo);

            return foundDevice;
        }




    }



}
