// Stand-in for the LibUsbDotNet package: only the members that CypressUsbModel and
// I2CRegisterModel call. libusb and the board are not here, so every device this finds is the
// simulated Cypress I2C bridge board of CypressBridgeBoard.cs, and the device notifier reports
// that board being plugged and unplugged.
using System;
using System.Collections.Generic;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public interface IUsbDevice
    {
        bool SetConfiguration(byte config);

        bool ClaimInterface(int interfaceID);

        bool ReleaseInterface(int interfaceID);
    }

    public class UsbDevice : IUsbDevice
    {
        // The board's plug count when this device was opened: a device opened before an unplug
        // stays dead after the board is plugged in again.
        private readonly int plugCount;

        private UsbDevice(int plugCount)
        {
            this.plugCount = plugCount;
            IsOpen = true;
            var endpoints = new List<UsbEndpointInfo> { new UsbEndpointInfo(), new UsbEndpointInfo() };
            var interfaces = new List<UsbInterfaceInfo> { new UsbInterfaceInfo(endpoints) };
            Configs = new List<UsbConfigInfo> { new UsbConfigInfo(interfaces) };
        }

        /// <summary>
        /// Returns the stand-in board when the finder names its VID and PID and it is plugged in,
        /// otherwise null.
        /// </summary>
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            if (finder.Vid != CypressBridgeBoard.VendorId || finder.Pid != CypressBridgeBoard.ProductId
                || !CypressBridgeBoard.IsPlugged)
            {
                return null;
            }

            return new UsbDevice(CypressBridgeBoard.PlugCount);
        }

        public List<UsbConfigInfo> Configs { get; }

        public bool IsOpen { get; private set; }

        internal bool Alive
        {
            get { return IsOpen && CypressBridgeBoard.IsPlugged && CypressBridgeBoard.PlugCount == plugCount; }
        }

        public bool Close()
        {
            IsOpen = false;
            return true;
        }

        public bool SetConfiguration(byte config)
        {
            return Alive;
        }

        public bool ClaimInterface(int interfaceID)
        {
            return Alive;
        }

        public bool ReleaseInterface(int interfaceID)
        {
            return true;
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            return new UsbEndpointReader(this);
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID)
        {
            return new UsbEndpointWriter(this);
        }

        /// <summary>
        /// An endpoint-0 transfer to the board; buffer must be a byte array.
        /// </summary>
        public bool ControlTransfer(ref UsbSetupPacket setupPacket, object buffer, int bufferLength, out int lengthTransferred)
        {
            lengthTransferred = 0;
            var bytes = buffer as byte[];
            if (!Alive || bytes == null)
            {
                return false;
            }

            return CypressBridgeBoard.ControlTransfer(setupPacket, bytes, Math.Min(bufferLength, bytes.Length), out lengthTransferred);
        }
    }

    public class UsbConfigInfo
    {
        internal UsbConfigInfo(List<UsbInterfaceInfo> interfaces)
        {
            InterfaceInfoList = interfaces;
        }

        public List<UsbInterfaceInfo> InterfaceInfoList { get; }
    }

    public class UsbInterfaceInfo
    {
        internal UsbInterfaceInfo(List<UsbEndpointInfo> endpoints)
        {
            EndpointInfoList = endpoints;
        }

        public List<UsbEndpointInfo> EndpointInfoList { get; }
    }

    public class UsbEndpointInfo
    {
    }

    public class UsbEndpointReader : IDisposable
    {
        private readonly UsbDevice device;

        internal UsbEndpointReader(UsbDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Fills buffer with the board's pending reply (zero-padded) and reports the whole buffer
        /// read; with no reply pending it times out at once, reading nothing.
        /// </summary>
        public ErrorCode Read(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!device.Alive)
            {
                return ErrorCode.DeviceNotFound;
            }

            if (!CypressBridgeBoard.ReadReply(buffer))
            {
                return ErrorCode.IoTimedOut;
            }

            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        public void Dispose()
        {
        }
    }

    public class UsbEndpointWriter : IDisposable
    {
        private readonly UsbDevice device;

        internal UsbEndpointWriter(UsbDevice device)
        {
            this.device = device;
        }

        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            if (!device.Alive)
            {
                return ErrorCode.DeviceNotFound;
            }

            CypressBridgeBoard.Command(buffer);
            transferLength = buffer.Length;
            return ErrorCode.None;
        }

        public bool Flush()
        {
            return device.Alive;
        }

        public void Dispose()
        {
        }
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }

        public int Vid { get; }

        public int Pid { get; }
    }

    public enum ReadEndpointID
    {
        Ep01 = 0x81
    }

    public enum WriteEndpointID
    {
        Ep01 = 0x01
    }

    public enum ErrorCode
    {
        None,
        IoTimedOut,
        DeviceNotFound
    }

    public struct UsbSetupPacket
    {
        public byte RequestType;
        public byte Request;
        public short Value;
        public short Index;
        public short Length;

        public UsbSetupPacket(byte requestType, byte request, short value, short index, short length)
        {
            RequestType = requestType;
            Request = request;
            Value = value;
            Index = index;
            Length = length;
        }
    }
}

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType
    {
        DeviceArrival,
        DeviceRemoveComplete
    }

    public class UsbDeviceNotifyInfo
    {
        internal UsbDeviceNotifyInfo(int idVendor, int idProduct)
        {
            IdVendor = idVendor;
            IdProduct = idProduct;
        }

        public int IdVendor { get; }

        public int IdProduct { get; }
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        internal DeviceNotifyEventArgs(UsbDeviceNotifyInfo device, EventType eventType)
        {
            Device = device;
            EventType = eventType;
        }

        public UsbDeviceNotifyInfo Device { get; }

        public EventType EventType { get; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    /// <summary>
    /// Every notifier opened stays open and is told, on the thread that plugs or unplugs the
    /// stand-in board, before Plug or Unplug returns.
    /// </summary>
    public static class DeviceNotifier
    {
        private static readonly List<Notifier> notifiers = new List<Notifier>();

        public static IDeviceNotifier OpenDeviceNotifier()
        {
            var notifier = new Notifier();
            lock (notifiers)
            {
                notifiers.Add(notifier);
            }

            return notifier;
        }

        internal static void Raise(EventType eventType, int idVendor, int idProduct)
        {
            Notifier[] current;
            lock (notifiers)
            {
                current = notifiers.ToArray();
            }

            foreach (var notifier in current)
            {
                notifier.Raise(new DeviceNotifyEventArgs(new UsbDeviceNotifyInfo(idVendor, idProduct), eventType));
            }
        }

        private class Notifier : IDeviceNotifier
        {
            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;

            public void Raise(DeviceNotifyEventArgs e)
            {
                OnDeviceNotify?.Invoke(this, e);
            }
        }
    }
}
