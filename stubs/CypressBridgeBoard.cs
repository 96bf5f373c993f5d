// Stand-in for the Cypress I2C bridge board (VID 0x04B4, PID 0x1320) that the LibUsbDotNet
// stand-in opens. It answers the command packets that I2CRegisterModel writes to endpoint 1 and
// reads back from it, and the endpoint-0 vendor requests 0xA0 (RAM) and 0xA9 (EEPROM). Bridge
// registers, the registers of each I2C device address, the EEPROM and the RAM are plain memory:
// what is written reads back. Tests plug and unplug the board and look into its memory here.
using System.Collections.Generic;
using LibUsbDotNet.DeviceNotify;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public static class CypressBridgeBoard
    {
        public const int VendorId = 0x04B4;
        public const int ProductId = 0x1320;

        private static readonly object sync = new object();
        private static readonly byte[] bridgeRegisters = new byte[256];
        private static readonly Dictionary<int, byte[]> deviceRegisters = new Dictionary<int, byte[]>();
        private static readonly byte[] eeprom = new byte[0x10000];
        private static readonly byte[] ram = new byte[0x10000];
        private static byte[] reply;
        private static bool plugged = true;
        private static int plugCount;
        private static int reloadCount;

        /// <summary>
        /// True while the board is plugged in; it is plugged in from the start.
        /// </summary>
        public static bool IsPlugged
        {
            get
            {
                lock (sync)
                {
                    return plugged;
                }
            }
        }

        internal static int PlugCount
        {
            get
            {
                lock (sync)
                {
                    return plugCount;
                }
            }
        }

        /// <summary>
        /// The board's own 256 registers (commands 0x1D read, 0x1F write), live.
        /// </summary>
        public static byte[] BridgeRegisters
        {
            get { return bridgeRegisters; }
        }

        /// <summary>
        /// The 64 KiB EEPROM (commands 0x15 read, 0x17 write, 0x2B erase; vendor request 0xA9), live.
        /// </summary>
        public static byte[] Eeprom
        {
            get { return eeprom; }
        }

        /// <summary>
        /// The 64 KiB RAM written by vendor request 0xA0 (0xE600 is the CPU reset register), live.
        /// </summary>
        public static byte[] Ram
        {
            get { return ram; }
        }

        /// <summary>
        /// How many reload commands (0x31) the board has received.
        /// </summary>
        public static int ReloadCount
        {
            get
            {
                lock (sync)
                {
                    return reloadCount;
                }
            }
        }

        /// <summary>
        /// The 256 registers of the I2C device at deviceAddress, live. The address is the 8-bit
        /// form the project uses (for example 0x90); bit 0, the read flag, is ignored.
        /// </summary>
        public static byte[] DeviceRegisters(int deviceAddress)
        {
            lock (sync)
            {
                byte[] registers;
                if (!deviceRegisters.TryGetValue(deviceAddress & 0xFE, out registers))
                {
                    registers = new byte[256];
                    deviceRegisters[deviceAddress & 0xFE] = registers;
                }

                return registers;
            }
        }

        /// <summary>
        /// Plugs the board in and tells every device notifier (DeviceArrival). Does nothing when it
        /// is already plugged in.
        /// </summary>
        public static void Plug()
        {
            lock (sync)
            {
                if (plugged)
                {
                    return;
                }

                plugged = true;
                plugCount++;
            }

            DeviceNotifier.Raise(EventType.DeviceArrival, VendorId, ProductId);
        }

        /// <summary>
        /// Unplugs the board and tells every device notifier (DeviceRemoveComplete). Devices opened
        /// before stop working, and OpenUsbDevice finds nothing until Plug. Memory is kept.
        /// </summary>
        public static void Unplug()
        {
            lock (sync)
            {
                if (!plugged)
                {
                    return;
                }

                plugged = false;
                reply = null;
            }

            DeviceNotifier.Raise(EventType.DeviceRemoveComplete, VendorId, ProductId);
        }

        /// <summary>
        /// Clears all memory and any pending reply; the plug state is left as it is.
        /// </summary>
        public static void Reset()
        {
            lock (sync)
            {
                System.Array.Clear(bridgeRegisters, 0, bridgeRegisters.Length);
                System.Array.Clear(eeprom, 0, eeprom.Length);
                System.Array.Clear(ram, 0, ram.Length);
                deviceRegisters.Clear();
                reply = null;
                reloadCount = 0;
            }
        }

        /// <summary>
        /// One packet written to endpoint 1. Commands start with an odd opcode; anything else is an
        /// I2C transfer: [length, device address (bit 0 set to read), register, data, register,
        /// data, ...], where length counts the packet's bytes from the length byte on.
        /// </summary>
        internal static void Command(byte[] packet)
        {
            if (packet.Length == 0)
            {
                return;
            }

            lock (sync)
            {
                switch (packet[0])
                {
                    case 0x1D: // bridge read: 0x1D 0x80 register length
                        reply = new byte[At(packet, 3)];
                        for (var i = 0; i < reply.Length; i++)
                        {
                            reply[i] = bridgeRegisters[(At(packet, 2) + i) & 0xFF];
                        }
                        break;
                    case 0x1F: // bridge write: 0x1F 0x80 register length data...
                        for (var i = 0; i < At(packet, 3) && 4 + i < packet.Length; i++)
                        {
                            bridgeRegisters[(At(packet, 2) + i) & 0xFF] = packet[4 + i];
                        }
                        break;
                    case 0x15: // EEPROM read: 0x15 addressHigh addressLow length
                        reply = new byte[At(packet, 3)];
                        for (var i = 0; i < reply.Length; i++)
                        {
                            reply[i] = eeprom[(EepromAddress(packet) + i) & 0xFFFF];
                        }
                        break;
                    case 0x17: // EEPROM write: 0x17 addressHigh addressLow length data...
                        for (var i = 0; i < At(packet, 3) && 4 + i < packet.Length; i++)
                        {
                            eeprom[(EepromAddress(packet) + i) & 0xFFFF] = packet[4 + i];
                        }
                        break;
                    case 0x29: // flash type: 1 means SPI flash
                        reply = new byte[] { 1 };
                        break;
                    case 0x2B: // flash erase
                        for (var i = 0; i < eeprom.Length; i++)
                        {
                            eeprom[i] = 0xFF;
                        }
                        break;
                    case 0x2D: // flash ready: erases and writes finish at once
                        reply = new byte[] { 1 };
                        break;
                    case 0x31: // reload
                        reloadCount++;
                        break;
                    default:
                        I2CTransfer(packet);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the pending reply into buffer, zero-padded or cut to its length, and consumes it.
        /// False when no reply is pending.
        /// </summary>
        internal static bool ReadReply(byte[] buffer)
        {
            lock (sync)
            {
                if (reply == null)
                {
                    return false;
                }

                for (var i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = i < reply.Length ? reply[i] : (byte)0;
                }

                reply = null;
                return true;
            }
        }

        /// <summary>
        /// Vendor requests 0xA0 (RAM) and 0xA9 (EEPROM) at the address in wValue; bit 7 of the
        /// request type set means a read into buffer.
        /// </summary>
        internal static bool ControlTransfer(UsbSetupPacket setup, byte[] buffer, int length, out int transferred)
        {
            transferred = 0;
            byte[] memory;
            if (setup.Request == 0xA0)
            {
                memory = ram;
            }
            else if (setup.Request == 0xA9)
            {
                memory = eeprom;
            }
            else
            {
                return false;
            }

            var address = (ushort)setup.Value;
            lock (sync)
            {
                for (var i = 0; i < length; i++)
                {
                    if ((setup.RequestType & 0x80) != 0)
                    {
                        buffer[i] = memory[(address + i) & 0xFFFF];
                    }
                    else
                    {
                        memory[(address + i) & 0xFFFF] = buffer[i];
                    }
                }
            }

            transferred = length;
            return true;
        }

        private static void I2CTransfer(byte[] packet)
        {
            var length = System.Math.Min(packet[0], packet.Length);
            var registers = DeviceRegisters(At(packet, 1));
            var read = (At(packet, 1) & 0x01) != 0;
            if (read)
            {
                // The reply is the request with each data byte filled in.
                reply = new byte[length];
                System.Array.Copy(packet, reply, length);
            }

            for (var i = 2; i + 1 < length; i += 2)
            {
                if (read)
                {
                    reply[i + 1] = registers[packet[i]];
                }
                else
                {
                    registers[packet[i]] = packet[i + 1];
                }
            }
        }

        private static int EepromAddress(byte[] packet)
        {
            return (At(packet, 1) << 8) | At(packet, 2);
        }

        private static byte At(byte[] packet, int index)
        {
            return index < packet.Length ? packet[index] : (byte)0;
        }
    }
}
