/*
 * Reads and writes byte-wide device registers over one of three paths: small control packets to a
 * USB bridge board (its own registers, or a device selected by DeviceAddress), raw endpoint-0
 * requests used for firmware and EEPROM loads, or a forwarded loopback TCP port to a daemon
 * started on an ADB device. ReadRegister and WriteRegister choose the path. GetProperty and
 * SetProperty build on them to read-modify-write bit fields found by reflection in the register
 * bank objects, and CustomI2CCommand turns one text script line into the same calls. The
 * constructor's probes and a USB arrival/removal notifier set the static VID/PID and the
 * connection state that every path checks, and progress and results are published through the
 * Messenger.
 */
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ES9006;
using welvivel.NormeLin.Logic.UI.Types.ES9018;
using welvivel.NormeLin.Logic.UI.Types.ES9038;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using welvivel.NormeLin.Logic.UI.Types.TELVILIO035;
using welvivel.NormeLin.Logic.UI.Types.DALBEZA;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;
using welvivel.NormeLin.Logic.UI.Types.JALNOTRO;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using welvivel.NormeLin.Logic.UI.Types.TELNOBEX;
using GalaSoft.MvvmLight.Messaging;
using LibUsbDotNet;
using LibUsbDotNet.DeviceNotify;
using SharpAdbClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using static welvivel.NormeLin.Logic.UI.Models.I2CRegisterModel;

namespace welvivel.NormeLin.Logic.UI.Models
{
   /// <summary>
   /// One instance holds the connection state that every register path shares: UsbDevice for the
   /// USB boards, ADBConnected with its register cache for the TCP path, and DeviceAddress for
   /// routing. Methods of different paths can run against the same instance, because the notifier
   /// handler and the constructor's probes continue asynchronously.
   /// </summary>
   public class I2CRegisterModel : welvivel.NormeLin.Logic.UI.Interfaces.IUsbDevice
   {
      #region Constants

      /// <summary>
      /// Sizes the ADB register cache at 256 entries and bounds the ADB bulk transfers. TCP
      /// response buffers are one byte longer to hold a leading status byte, and bulk requests are
      /// three bytes longer for their command, count and address header.
      /// </summary>
      public const int NUM_OF_REGISTERS = 256;
      public const int VID_TELVILIO          = 0x0495;
      public const int PID_TELVILIO_14       = 0x1000;
      public const int PID_TELVILIO_14U      = 0x1100;
      public const int PID_TELVILIO_71       = 0x3000;
      public const int PID_TELVILIO_57       = 0x1000;
      public const int PID_TELVILIO_79       = 0x1000;
      /// <summary>
      /// Base EEPROM address of the config values. GetEEPROMConfigValues and SetEEPROMConfigValues
      /// add their offset to it, so offset 2 addresses 0x7FA2.
      /// </summary>
      public const int EEPROM_CONFIG_BITS_ADDRESS = 0x7FA0;
      /// <summary>
      /// Largest control packet used for EEPROM transfers. A read chunk carries up to 64 data
      /// bytes. A write packet carries a 4-byte header plus up to 60 data bytes. The fixed command
      /// buffers for flash type, erase and reload are also this size.
      /// </summary>
      public const int TRANSFER_SIZE              = 64;
      public const int VID_ADB = 0x05C6;
      public const int PID_ADB = 0x901D;

      #endregion

      #region Private Variables
      /// <summary>
      ///    USB Command Access
      /// </summary>
      public USBDevice usbDevice;

      /// <summary>
      /// VID of the board that actually answered in Connect. Removal events are matched against it.
      /// It starts as VID_TELVILIO, so a removal seen before any connection is compared with that
      /// vendor.
      /// </summary>
      private int _current_VID = VID_TELVILIO;

      //-- Cypress
      public const int VID_CYPRESS      = 0x04B4;
      public const int PID_CYPRESS      = 0x1320;

      /// <summary>
      /// The notifier field is static, so one reference is shared by all instances. The constructor
      /// opens it and hooks this instance's handler.
      /// </summary>
      static IDeviceNotifier _usbDeviceNotifier;

      /// <summary>
      /// Latch for USB transaction errors. The first failed send or receive throws and is reported
      /// through ErrorHandler, which sets the latch. Later failures return false without a message
      /// until a successful transfer clears it.
      /// </summary>
      private bool  _transactionFailed;
      /// <summary>
      /// 0xFF, the default, sends unaddressed register calls to the bridge board itself. Any other
      /// value is used as the target device address, with its read form made by setting bit 0.
      /// CustomI2CCommand changes it only for one script line and then restores it.
      /// </summary>
      public byte   DeviceAddress { get; set; } = 0xFF;
      /// <summary>
      /// The PID that actually answered in Connect. This can be the base PID plus an offset of up
      /// to 0x7F, so it can differ from the static PID.
      /// </summary>
      private int   _current_PID;

      /// <summary>
      ///    Device informaion
      /// </summary>
      private Register014Bank    _register014Bank     = new Register014Bank();
      private Register014_UBank  _register014UBank    = new Register014_UBank();
      private Register035Bank    _register035Bank     = new Register035Bank();
      private Register057Bank    _register057Bank     = new Register057Bank();
      private Register071Bank    _register071Bank     = new Register071Bank();
      private Register076Bank    _register076Bank     = new Register076Bank();
      private Register079Bank    _register079Bank     = new Register079Bank();
      private Register080Bank    _register080Bank     = new Register080Bank();
      private Register081Bank    _register081Bank     = new Register081Bank();
      private Register084Bank    _register084Bank     = new Register084Bank();
      private Register086Bank    _register086Bank     = new Register086Bank();
      private Register089Bank    _register089Bank     = new Register089Bank();
      private Register9006Bank   _register9006Bank    = new Register9006Bank();
      private Register9018Bank   _register9018Bank    = new Register9018Bank();
      private Register9038Bank   _register9038Bank    = new Register9038Bank();
      private ToolTip9842Bank    _toolTip9842Bank     = new ToolTip9842Bank();
      private ToolTip9822Bank    _toolTip9822Bank     = new ToolTip9822Bank();
      private ToolTip9840Bank    _toolTip9840Bank     = new ToolTip9840Bank();
      private ToolTip9820Bank    _toolTip9820Bank     = new ToolTip9820Bank();
      /// <summary>
      /// Ordered log of writes, one "w 0xAA 0xDD;" line each. It is appended by SetProperty when
      /// debug messages are on, by CustomI2CCommand single-byte writes, and once per byte by
      /// MultiByteCustomI2CCommand. The line format is the one CustomI2CCommand parses.
      /// </summary>
      public List<string> RegisterSequence = new List<string>();

      /// <summary>
      /// Thrown by CustomI2CCommand and WaitSPIReady when no transport is connected.
      /// </summary>
      private const string NO_USB_DETECTED = "Device not detected. Please ensure you have the device plugged in";
      private const string USB_TRANSACTION_FAILED = "ERROR - USB Transaction Failed";

      /// <summary>
      /// When true, single-register reads and writes go over the TCP/ADB path before any USB
      /// routing is considered. ADBConnect and ADBSetup set it, and an ADB removal event clears it.
      /// </summary>
      public bool ADBConnected { get; set; }

      /// <summary>
      /// Replaced with a fresh receiver on every ADBRead32Bit call, so it holds only the output of
      /// the most recent shell command.
      /// </summary>
      public ConsoleOutputReceiver receiver = new ConsoleOutputReceiver();
      /// <summary>
      /// Loopback endpoint used by TCPWrite and the daemon probe. ADBSetup forwards this local port
      /// to port 8001 on the ADB device.
      /// </summary>
      private string tcpServer = "127.0.0.1";
      private int    tcpPort   = 8001;
      /// <summary>
      /// Reassigned for every TCP exchange and disposed by the enclosing using block, so it holds
      /// no open connection between calls.
      /// </summary>
      private TcpClient tcpClient;
      
      /// <summary>
      ///    Access to core
      /// </summary>
      public static int VID = I2CRegisterModel.VID_TELVILIO;
      /// <summary>
      /// Together with VID above, this is the scan base for Connect, which tries PID through
      /// PID+0x7F under VID. Both are static, so the notifier handler, CheckConnected and every
      /// instance read and change the same pair.
      /// </summary>
      public static int PID = I2CRegisterModel.PID_TELVILIO_14;

      /// <summary>
      ///    Custom EVB Access
      /// </summary>
      public const string APP_DATA_DIR = "./AppData/";

      /// <summary>
      /// Selects how the next ReadRegister_ADB fills the cache. ALL bulk-reads all 256 registers,
      /// SINGLE fetches only the requested register, and NONE serves the cached byte without a TCP
      /// exchange.
      /// </summary>
      public enum ADBRead
      {
         ALL,
         SINGLE,
         NONE
      }


      public DeviceData device;
      /// <summary>
      /// Local copy of the ADB device's 256 registers. Successful ADB reads and writes update
      /// single entries, and any ADB failure fills every entry with 0xFF.
      /// </summary>
      private byte[] ADBRegisters = new byte[NUM_OF_REGISTERS];
      /// <summary>
      /// ReadRegister_ADB resets this to NONE after a successful read, or after a failed bulk read.
      /// A caller must therefore set it again before each read that needs fresh data.
      /// </summary>
      public ADBRead RefreshADB;
      public RegisterListUpdate RegisterListUpdate;
      /// <summary>
      /// ErrorHandler checks this field before posting a transfer error. Bridge and DUT methods
      /// also pass it to SendControlData and ReceiveControlData.
      /// </summary>
      public bool PrintDebugMsg;

      #endregion

      #region Constructors

      /// <summary>
      /// The notifier is hooked before probing, so boards that arrive while probing runs are still
      /// handled. CheckConnected and ADBConnect are async void and not awaited. The constructor
      /// returns once each reaches its first await, and USB probing and the ADB server check carry
      /// on afterwards.
      /// </summary>
      public I2CRegisterModel()
      {
         _usbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
         _usbDeviceNotifier.OnDeviceNotify += USBDeviceNotifier_OnDeviceNotify;

         CheckConnected();
         ADBConnect();
      }

      #endregion

      #region Public Properties

      public DigitalUsbBase UsbDevice { get; set; } = null;

      /// <summary>
      /// Each get performs a real USB transfer that reads bridge register 0xDD and tests bit 2. For
      /// example, 0x04 gives "SYNC" and 0x00 gives "ASYNC".
      /// </summary>
      public string USBMode
      {
         get
         {
            var USB_MODE = (byte)0;
            // When the read fails (no board, or a transfer error), USB_MODE stays 0, so the
            // property reports "ASYNC".
            ReadRegister_USBBridge(0xDD, ref USB_MODE);
            if (USB_MODE.GetBit(2))
               return "SYNC";
            else
               return "ASYNC";
         }
      }
      public ChipMode ChipMode { get; set; }
      public TELVILIO014Mode TELVILIO014ChipMode { get; set; }
      public ES9260Mode ES9260Mode { get; set; }
      public TELVILIO076Mode TELVILIO076ChipMode { get; set; }

      public bool USBView { get; set; } = false;

      public int CurrentVID => _current_VID;

      public int CurrentPID => _current_PID;

      #endregion

      #region This Interface Implements

      /// <summary>
      ///    Gets the property value
      /// </summary>
      /// <param name="bankType">Main register bank type</param>
      /// <param name="fieldType">Register bank sub class type</param>
      /// <param name="propName">Property name</param>
      /// <returns></returns>
      public int GetProperty(Type bankType, Type fieldType, string propName, byte devAddress = 0x00)
      {
         // The field named propName is looked up by reflection on the bank's sub-type and holds a
         // PropertyType that gives the field's first register, its bit Index counted from bit 0 of
         // that register, and its bit Length. An unknown name throws before any hardware access.
         var field = fieldType.GetField(propName);
         if (field == null)
         {
            throw new Exception("Property " + propName + " was not found in " + fieldType.Name);
         }

         // GetInstance returns the sub-object of the matching bank field held by this model, so
         // the PropertyType is read from the same object SetProperty updates.
         var subClass 	    = GetInstance(bankType, fieldType);
         var prop           = (PropertyType) field.GetValue(subClass);

         ulong registerValue = 0;
         byte readBackValue = 0;
         // The register count covers every byte from Register+0 up to the field's last bit. For
         // example, Index 12 and Length 6 give (12+6-1)/8+1 = 3, so Register, Register+1 and
         // Register+2 are read, and the field sits in bits 12 to 17 of the combined value.
         int  iRegCount     = ((prop.Index + prop.Length - 1) / 8) + 1;       // Calculate the number of register reads
         // perform register reads and concatenate all registers
         for (int i = 0; i < iRegCount; i++)
         {
            // devAddress is passed through, so an explicit device address overrides DeviceAddress
            // routing for every byte of the field.
            ReadRegister((byte) (prop.Register + i),ref readBackValue,devAddress);
            // Registers are combined little-endian: Register+0 supplies bits 0-7, Register+1 bits
            // 8-15, and so on. At most eight registers fit the ulong.
            registerValue |= (ulong) readBackValue << (8*i);
         }

         // return the specific parameter bits            
         return (int) registerValue.GetBits(prop.Index, prop.Length);

      }

      /// <summary>
      ///    Sets the property value
      /// </summary>
      /// <param name="bankType">Main register bank type</param>
      /// <param name="fieldType">Register bank sub class type</param>
      /// <param name="propName">Property name</param>
      /// <returns></returns>
      public void SetProperty(Type bankType, Type fieldType, int propValue, string propName, bool showDebugMessages = true, byte devAddress = 0x00)
      {
         // Performs a read-modify-write of a bit field found by reflection, as in GetProperty. It
         // also stores propValue into the PropertyType's Data, so the bank object remembers the
         // last value set whether or not the hardware writes succeed.
         var field = fieldType.GetField(propName);
         if (field == null)
         {
            throw new Exception("Property " + propName + " was not found in " + fieldType.Name);
         }

         var subClass	  = GetInstance(bankType, fieldType);
         var prop        = (PropertyType)field.GetValue(subClass);

         // Written back into the field before any hardware access. The stored Data therefore
         // changes even if the writes below fail.
         prop.Data		  = propValue;
         field.SetValue(subClass, prop);

         ulong registerValue  = 0;
         byte readBackValue   = 0;
         bool success         = false;

         // Calculate the number of register reads
         int iRegCount = ((prop.Index + prop.Length - 1) / 8) + 1;

         // Perform register reads and concatenate all registers
         for (int i = 0; i < iRegCount; i++)
         {
            // Every register the field spans is read first, so that bits outside the field keep
            // their current hardware values when the bytes are written back.
            ReadRegister((byte) (prop.Register + i),ref readBackValue, devAddress);
            registerValue |= (ulong) readBackValue << (8*i);
         }

         // Update register value with property value
		   registerValue     = registerValue.SetBits(prop.Index, prop.Length, (uint)prop.Data);

         // Write all register values
         success = true;

         // Perform register writes
         for (int i = 0; i < iRegCount; i++)
         {
            // Bytes go out low first: for a combined value 0x0123 over two registers, Register+0
            // gets 0x23 and Register+1 gets 0x01. A failed write does not stop the loop. Any
            // failure clears success for the whole call.
            success &= WriteRegister((byte) (prop.Register + i), (byte) ((registerValue >> (8 * i)) & 0xFF), devAddress);
         }

         // Display debug info
         if (showDebugMessages)
         {
            // With showDebugMessages false, nothing is posted and nothing is added to
            // RegisterSequence, even on success.
            if (success)
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "I2C Write -  DevAddr: 0x" + DeviceAddress.ToString("X") + " Addr: 0x" +  prop.Register.ToString("X") + "(" + prop.Register.ToString() +  ") Data: 0x" + registerValue.ToString("X")));
               // A single sequence line is recorded under the field's first register, carrying the
               // combined value of all registers the field spans.
               AddRegisterSequence(prop.Register, registerValue);
            }
            else
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "I2C Failed to Write -  DevAddr: 0x" + DeviceAddress.ToString("X") + " Addr: 0x" + prop.Register.ToString("X") + "(" + prop.Register.ToString() +  ") Data: 0x" + registerValue.ToString("X")));
            }
         }
      }

      /// <summary>
      ///    Gets the tool tip for a property
      /// </summary>
      /// <param name="bankType">Main register bank type</param>
      /// <param name="fieldType">Register bank sub class type</param>
      /// <param name="propName">Property name</param>
      /// <returns></returns>
      public string GetToolTip(Type bankType, Type fieldType, string propName)
      {
         // Tooltip sub-types hold string fields, so the reflected value is cast to string. This
         // method uses the same bank and sub-type lookup as the register properties but never
         // touches hardware.
         var field = fieldType.GetField(propName);
         if (field == null)
         {
            throw new Exception("Property " + propName + " was not found in " + fieldType.Name);
         }

         var subClass = GetInstance(bankType, fieldType);
         var prop     = (string)field.GetValue(subClass);

         return prop;
      }

      /// <summary>
      /// Runs one script line. "w addr data" writes, optionally verifying by readback. "w addr" and
      /// "r addr" read using DeviceAddress. "r dev addr" reads from an explicit device. "delay Nms"
      /// or "delay Nus" sleeps. A leading device address turns any command into four words. Blank
      /// and comment-only lines succeed. Every error is caught, posted as a debug message, and
      /// reported as false.
      /// </summary>
      public bool CustomI2CCommand(string command, bool checkWrite = true, bool debugReadback = true)
      {
         // Saved so that the finally block can undo a device address given inside this line.
         var originalDevAddress = DeviceAddress;
         var success = true;
         try
         {
            // Either transport counts as connected. An empty or comment-only line still fails here
            // when neither is up.
            if (!UsbDevice.Connected && !ADBConnected)
            {
               throw new Exception(NO_USB_DETECTED);
            }

            command = command.TrimEnd(' '); // Remove ending spaces
            // Everything from the first semicolon on is dropped, including any comment after it.
            // For example, "w 0x10 0x05; // set" becomes "w 0x10 0x05".
            if (command.Contains(";")) // Check for ending semicolon
            {
               command = command.Substring(0, command.IndexOf(";"));
            }

            // This handles a comment with no semicolon before it, as in "r 0x10 // check". A line
            // that starts with "//" becomes empty and later returns true.
            if (command.Contains("//")) // Check for trailing comment
            {
               command = command.Substring(0, command.IndexOf("//")).TrimEnd(' ');

            }

            // The split is on single spaces, so a doubled space produces an empty word and changes
            // the word count that picks the command form.
            string[] commands = command.Split(' ');

            // In the four-word form the second word is the device address. "w 0x34 0x10 0x05" sets
            // DeviceAddress to 0x34 and continues as "w 0x10 0x05". This applies to any command
            // word, not only writes.
            if (commands.Length == 4) // Four word inst. contains dev addr
            {
               DeviceAddress = Convert.ToByte(LogicCoreModel.FromHex(commands[1]));
               // Removal starts at the first space and spans the address word plus one space, so "
               // 0x34" disappears and single spacing is kept for the re-split.
               command = command.Remove(command.IndexOf(' ', 0), commands[1].Length+1); // Remove device addr
            }

            commands = command.Split(' '); // Re-Split Trimmed Command

            // After a device address is removed, a line with more than three words has no valid
            // form.
            if (commands.Length > 3)
            {
               throw new Exception("Unkown Command " + command);
            }

            else if (commands[0].ToString().ToLower() == "w")
            {
               var address = LogicCoreModel.FromHex(commands[1]);
               var data = (byte)0x0;

               var readback = (byte)0x0;

               // Three words mean a write. Two words after "w" fall through to the read branch
               // below.
               if (commands.Length.Equals(3))
               {
                  if (commands[2].Contains("0x"))
                  {
                     // "0x" plus at most two digits, such as "0xFF" or "0x5", is a single-byte
                     // write. Anything longer is split into bytes.
                     if (commands[2].Length <= 4)
                     {
                        data = LogicCoreModel.FromHex(commands[2]);
                     }
                     else
                     {
                        // We have multi-byte write
                        var longVal = 0;
                        // An odd digit count gets a leading zero so every byte has two digits.
                        // "0x12345" has 5 digits, so longVal becomes 6 and the text becomes
                        // "0x012345".
                        if ((commands[2].Length - 2) % 2 != 0)
                        {
                           longVal = commands[2].Length - 2 + 1;
                           commands[2] = commands[2].Replace("0x", "0x0");
                        }
                        else
                        {
                           longVal = commands[2].Length - 2;
                        }

                        var bytes = new byte[longVal / 2];
                        var counter = 0;
                        for (var i = 0; i < bytes.Length; i++)
                        {
                           // Bytes are taken from the right end, two digits at a time, so the
                           // lowest byte comes first. "0x012345" gives bytes 0x45, 0x23 and 0x01,
                           // which go to address, address+1 and address+2.
                           var workingByte = commands[2].Substring(commands[2].Length - 2 - counter, 2);
                           bytes[i] = LogicCoreModel.FromHex("0x" + workingByte);
                           counter += 2;
                        }

                        // The multi-byte path returns straight away. MultiByteCustomI2CCommand
                        // posts its own message and records its own sequence lines, and
                        // DeviceAddress is still restored by the finally block.
                        return MultiByteCustomI2CCommand(address, bytes, checkWrite);
                     }
                  }
                  else
                  {
                     // Decimal values up to 255 are one byte. Larger values are split by
                     // BitConverter into four bytes in host byte order: on a little-endian host,
                     // 300 gives 2C 01 00 00, which writes four consecutive registers.
                     if (Convert.ToInt32(commands[2]) <= 255)
                     {
                        data = LogicCoreModel.FromHex(commands[2]);
                     }
                     else
                     {
                        // We have multi-byte write
                        var b = BitConverter.GetBytes(Convert.ToInt32(commands[2]));
                        return MultiByteCustomI2CCommand(address, b, checkWrite);
                     }
                  }

                  // No devAddress is passed, so routing follows ADBConnected and then
                  // DeviceAddress, which may have been set by a four-word line.
                  WriteRegister(address, data);

                  // Readback compares the exact byte. A mismatch throws, so the line returns false
                  // and neither a debug message nor a sequence line is produced.
                  if (checkWrite)
                  {
                     ReadRegister(address, ref readback);

                     if (data != readback)
                        throw new Exception($"Failed I2C Write! DevAddr: 0x{DeviceAddress:X} Addr: 0x{address:X}({address}) Data: 0x{data:X} Readback: 0x{readback:X}");
                  }

                  if (debugReadback)
                  {
                     Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"I2C Write -  DevAddr: 0x{DeviceAddress:X} Addr: 0x{address:X}({address}) Data: 0x{data:X}"));
                  }

                  // The write is logged to RegisterSequence even when debugReadback suppresses the
                  // message, but only after any readback check has passed.
                  AddRegisterSequence(address, data);
               }
               else
               {
                  // On the ADB path this makes ReadRegister_ADB fetch this one register over TCP
                  // rather than return the cached byte.
                  RefreshADB = ADBRead.SINGLE;

                  ReadRegister(address, ref data);
                  Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"I2C Read -  DevAddr: 0x{DeviceAddress:X} Addr: 0x{address:X}({address}) Data: 0x{data:X}"));
               }
            }
            else if (commands[0].ToString().ToLower() == "r")
            {
               // "r dev addr" passes the device address explicitly, so it overrides DeviceAddress
               // without changing it. "r addr" uses the normal routing. The branch does not set
               // RefreshADB, so on the ADB path the value may come from the cache.
               var data = (byte)0;

               if (commands.Length.Equals(3))
               {
                  var devAddr = LogicCoreModel.FromHex(commands[1]);
                  var addr = LogicCoreModel.FromHex(commands[2]);
                  ReadRegister(addr, ref data, devAddr);
                  Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"I2C Read -  DevAddr: 0x{devAddr:X} Addr: 0x{addr:X}({addr}) Data: 0x{data:X}"));
               }
               else if (commands.Length.Equals(2))
               {
                  var addr = LogicCoreModel.FromHex(commands[1]);
                  ReadRegister(addr, ref data);
                  Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"I2C Read -  DevAddr: 0x{DeviceAddress:X} Addr: 0x{addr:X}({addr}) Data: 0x{data:X}"));
               }
               else
               {
                  throw new Exception("Unkown Read Command " + command);
               }
            }
            else if (commands[0].ToString().ToLower() == "delay")
            {
               // The unit is glued to the number in the second word: "delay 20ms" sleeps 20 ms.
               if (commands[1].ToString().Contains("us"))
               {
                  // Microseconds are converted to whole milliseconds by integer division. "delay
                  // 1500us" sleeps 1 ms and "delay 500us" sleeps 0 ms.
                  Thread.Sleep(Convert.ToInt32(commands[1].ToString().Replace("us", "")) / 1000);
               }
               else if (commands[1].ToString().Contains("ms"))
               {
                  Thread.Sleep(Convert.ToInt32(commands[1].ToString().Replace("ms", "")));
               }
               else
               {
                  throw new Exception("Unkown Command " + commands[0] + ", Delays must be formatted as: Delay <val> ms");
               }
            }
            else if (commands[0].StartsWith("//") || command == "" || commands[0] == "")
            {
               // Blank lines and comment-only lines are accepted as no-ops, but only after the
               // connection check above has passed.
               return true;
            }
            else
            {
               throw new Exception("Unkown Command " + commands[0]);
            }
         }
         catch (Exception ex)
         {
            // Parse errors, conversion errors, readback mismatches and connection errors all end
            // here as a single debug message and a false result.
            success = false;
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,  "ERROR - Command Failed: " + command + ". Exception: " + ex.Message));
         }
         finally
         {
            // DeviceAddress is restored on every path, including after an exception and on the
            // multi-byte returns, so an address given in one script line never leaks into later
            // lines.
            DeviceAddress = Convert.ToByte(originalDevAddress);
         }

         return success;
      }

      #endregion

      #region Single Register Control Methods

      /// <summary>
      /// Routing priority: an ADB connection wins over everything. Next, an explicit non-zero
      /// devAddress targets that I2C device. Then DeviceAddress 0xFF (the default) targets the
      /// bridge board itself. Otherwise the DUT at DeviceAddress is used.
      /// </summary>
      public bool ReadRegister(byte address, ref byte data, byte devAddress = 0x00)
      {
         bool success;

         if (ADBConnected)
         {
            success = ReadRegister_ADB(address, ref data);
         }
         else if (!devAddress.Equals(0x00))
         {
            // An explicit devAddress takes the Generic path, which builds the same packet as the
            // DUT read but with the given address and without the 2 ms pause added for
            // USBDevice.CYPRESS.
            success = ReadRegister_Generic(address, ref data, devAddress);
         }
         else if (DeviceAddress.Equals(0xFF))
         {
            success = ReadRegister_USBBridge(address, ref data);
         }
         else
         {
            success = ReadRegister_DUT(address, ref data);
         }

         return success;
      }

      /// <summary>
      /// Same routing priority as the single-register read: ADB, then explicit devAddress, then
      /// bridge (DeviceAddress 0xFF), then DUT.
      /// </summary>
      public bool WriteRegister(byte address, byte data, byte devAddress = 0x00)
      {
         bool success;

         if (ADBConnected)
         {
            // For ADB the devAddress only decides whether the cached copy of the register is
            // updated. The TCP request itself does not carry it.
            success = WriteRegister_ADB(address, data, devAddress);
         }
         else if (!devAddress.Equals(0x00))
         {
            success = WriteRegister_Generic(address, data, devAddress);
         }
         else if (DeviceAddress.Equals(0xFF))
         {
            success = WriteRegister_USBBridge(address, data);
         }
         else
         {
            success = WriteRegister_DUT(address, data);
         }

         return success;
      }

      #endregion

      #region Multi Register Control Methods

      /// <summary>
      /// The multi-register read is routed on DeviceAddress alone: 0xFF reads the bridge and any
      /// other value reads the DUT. ADBConnected and an explicit device address are not consulted.
      /// </summary>
      public bool ReadRegister(byte[] address, ref byte[] data)
      {
         bool success;

         if (DeviceAddress.Equals(0xFF))
         {
            success = ReadRegister_USBBridge(address, ref data);
         }
         else
         {
            success = ReadRegister_DUT(address, ref data);
         }

         return success;
      }

      /// <summary>
      /// Here an explicit devAddress is checked before the 0xFF bridge test, as in the
      /// single-register order.
      /// </summary>
      public bool WriteRegister(byte[] address, byte[] data, byte devAddress = 0x00)
      {
         bool success;

         if (!devAddress.Equals(0x00))
         {
            success = WriteRegister_Generic(address, data, devAddress);
         }
         else if (DeviceAddress.Equals(0xFF))
         {
            success = WriteRegister_USBBridge(address, data);
         }
         else
         {
            success = WriteRegister_DUT(address, data);
         }

         return success;
      }

      #endregion

      #region EEPROM Control Methods

      /// <summary>
      /// Reads count EEPROM bytes into data in chunks of at most TRANSFER_SIZE. Each chunk sends a
      /// 4-byte request and receives exactly the chunk length. It returns false at once on a failed
      /// transfer, leaving the earlier chunks already in data. A count of 0 sends nothing and
      /// returns true.
      /// </summary>
      public bool ReadRegisterEEPROM(uint address, int count, ref byte[] data)
      {
         bool bsuccess;

         if (UsbDevice == null || !UsbDevice.Connected)
            bsuccess = false;
         else
         {
            var u32Addr = address;
            var s32Count = count;
            var s32CurIdx = 0;
            // For example, address 0x7FA0 with count 150 reads 64 bytes at 0x7FA0, 64 at 0x7FE0
            // and 22 at 0x8020.
            while (s32Count > 0)
            {
               byte u8Len;
               if (s32Count < TRANSFER_SIZE)
                  u8Len = (byte)s32Count;
               else
                  u8Len = TRANSFER_SIZE;

               var sendData = new byte[4];
               var recvData = new byte[u8Len];
               sendData[0] = 0x15;
               // Only the low 16 bits of the address are sent, as a high byte followed by a low
               // byte.
               sendData[1] = (byte)(u32Addr >> 8);
               sendData[2] = (byte)(u32Addr & 0xFF);
               sendData[3] = u8Len;

               if (!SendControlData(sendData))
               {
                  return false;
               }

               if (!ReceiveControlData(ref recvData))
               {
                  return false;
               }

               for (var s32Tmp = 0; s32Tmp < u8Len; s32Tmp++)
               {
                  // data must hold at least count bytes, because it is filled by index. A shorter
                  // array throws IndexOutOfRangeException, which is not caught here.
                  data[s32CurIdx] = recvData[s32Tmp];
                  s32CurIdx++;
               }

               // The remaining count is derived from the bytes copied so far rather than
               // decremented, so it stays consistent with s32CurIdx.
               s32Count = count - s32CurIdx;
               u32Addr += u8Len;
            }

            bsuccess = true;
         }

         return bsuccess;
      }

      /// <summary>
      /// Writes count bytes from data to EEPROM. Each packet holds a 4-byte header and up to
      /// TRANSFER_SIZE minus 4 data bytes. With SPI set, a packet never crosses a 256-byte address
      /// boundary, and the code waits for the SPI ready state after each packet. A failed send
      /// returns false with earlier packets already written.
      /// </summary>
      public bool WriteRegisterEEPROM(uint address, int count, byte[] data, bool SPI = false)
      {
         bool success;

         if (UsbDevice == null || !UsbDevice.Connected)
         {
            success = false;
         }
         else
         {
            var u32Addr = address;
            var s32Count = count;
            var s32CurIdx = 0;

            // 4 byte head
            var u8Head = (byte) 4;
            while (s32Count > 0)
            {
               byte u8Len;
               // u8Len is the whole packet length, header included. With count 130 the packets are
               // 64, 64 and 14 bytes, carrying 60, 60 and 10 data bytes. A remainder of exactly 60
               // still takes the full 64-byte branch.
               if (s32Count < TRANSFER_SIZE - u8Head)
                  u8Len = (byte) (s32Count + u8Head);
               else
                  u8Len = TRANSFER_SIZE;

               if (SPI)
               {
                  // In SPI mode a packet whose data would run past the next 256-byte boundary is
                  // shortened to end on that boundary. For example u32Addr 0x01F0 gives 256-0xF0+4
                  // = 20, meaning 16 data bytes up to 0x0200.
                  if ((u32Addr >> 8) != ((u32Addr + u8Len - u8Head - 1) >> 8))
                  {
                     u8Len = byte.Parse(Convert.ToString(256 - (u32Addr & 0xFF) + 4));
                  }
                     
               }


               // Packet layout: command byte, address high byte, address low byte, data length,
               // then the data. The data length is the packet length minus the header, so it can
               // be smaller than u8Len when the SPI boundary rule shortened the packet.
               var data2 = new byte[u8Len];
               data2[0] = 0x17;
               data2[1] = (byte) (u32Addr >> 8);
               data2[2] = (byte) (u32Addr & 0xFF);
               data2[3] = (byte) (u8Len - u8Head);

               for (var s32Tmp = 0; s32Tmp < u8Len - u8Head; s32Tmp++)
               {
                  data2[4 + s32Tmp] = data[s32CurIdx];
                  s32CurIdx++;
               }

               if (!SendControlData(data2))
               {
                  return false;
               }

               s32Count = count - s32CurIdx;
               // The address advances by the data bytes sent, not by the packet length, so the
               // next packet starts right after the last byte written.
               u32Addr += (uint)u8Len - u8Head;

               if (SPI)
               {
                  // WaitSPIReady throws when the board is gone and returns false after its polls
                  // run out. Its result is not checked here, so the loop continues either way.
                  WaitSPIReady();
               }
            }

            success = true;
         }

         return success;
      }

      /// <summary>
      /// Reads byteCount bytes starting at EEPROM_CONFIG_BITS_ADDRESS plus offset and combines them
      /// little-endian. Bytes 0x34 and 0x12 with byteCount 2 give 0x1234 (4660).
      /// </summary>
      public int GetEEPROMConfigValues(uint offset, int byteCount)
      {
         var data = new byte[byteCount];

         var bResult = ReadRegisterEEPROM(EEPROM_CONFIG_BITS_ADDRESS + offset, byteCount, ref data);
         uint u32Tmp = 0;
         for (var s32Tmp = 0; s32Tmp < byteCount; s32Tmp++)
         {
            u32Tmp |= (uint) data[s32Tmp] << (8 * s32Tmp);
         }
         // The cast to short keeps the low 16 bits as a signed value. Two bytes 0xFF, 0xFF give
         // -1, and three bytes 0x01, 0x00, 0x01 give 0x010001, which returns 1.
         return (short) u32Tmp;
      }

      /// <summary>
      /// Splits value into byteCount bytes, low byte first, and writes them at the config base plus
      /// offset. Value 0x1234 with byteCount 2 writes 0x34 then 0x12. The call pauses 2 ms after
      /// the write.
      /// </summary>
      public void SetEEPROMConfigValues(uint offset, int byteCount, int value)
      {
         var data = new byte[byteCount];

         for (var s32Tmp = 0; s32Tmp < byteCount; s32Tmp++)
         {
            data[s32Tmp] = ((byte) (value >> (8 * s32Tmp)));
         }

         WriteRegisterEEPROM(EEPROM_CONFIG_BITS_ADDRESS + offset, byteCount, data);
         Thread.Sleep(2);
      }

      /// <summary>
      /// Sends a 64-byte command packet and returns true only when the first byte of the 64-byte
      /// reply is 1. A missing board or a failed transfer also gives false, the same result as a
      /// reply that is not 1.
      /// </summary>
      public bool GetFlashType()
      {
         bool bsuccess;

         if (UsbDevice == null || !UsbDevice.Connected)
            bsuccess = false;
         else
         {
            var sendData = new byte[TRANSFER_SIZE];
            var recvData = new byte[TRANSFER_SIZE];
            sendData[0] = 0x29;
            sendData[1] = 0x01;

            if (!SendControlData(sendData))
            {
               return false;
            }

            if (!ReceiveControlData(ref recvData))
            {
               return false;
            }

            if (recvData[0] == 1)
               return true;
            return false;
         }

         return bsuccess;
      }

      /// <summary>
      /// Only sends the erase command and returns true once the packet is accepted. It does not
      /// wait for completion, so a caller that needs the erase finished must poll WaitSPIReady or
      /// SPICheckReady.
      /// </summary>
      public bool SPIErase()
      {
         bool bsuccess;

         if (UsbDevice == null || !UsbDevice.Connected)
            bsuccess = false;
         else
         {
            var sendData = new byte[TRANSFER_SIZE];
            sendData[0] = 0x2B;
            sendData[1] = 0x00;
            sendData[3] = 0x01;

            if (!SendControlData(sendData))
            {
               return false;
            }

            bsuccess = true;
         }

         return bsuccess;
      }

      /// <summary>
      /// Throws when no board is connected rather than returning false. Otherwise it calls
      /// SPICheckReady up to 1000 times.
      /// </summary>
      public bool WaitSPIReady()
      {
         var bResult = false;

         if (UsbDevice == null || !UsbDevice.Connected)
         {
            throw new Exception(NO_USB_DETECTED);
         }

         // There is no pause between polls, so the total wait depends only on how long each
         // send/receive round trip takes.
         for (var i = 0; i < 1000; ++i)
         {
            if (SPICheckReady())
            {
               bResult = true;
               break;
            }
         }
         return bResult;
      }

      /// <summary>
      /// Reports ready when the first reply byte is non-zero. A failed send or receive also returns
      /// false, so a transport error looks the same as a busy device until the polling limit is
      /// reached.
      /// </summary>
      public bool SPICheckReady()
      {
         var sendData = new byte[2];
         var recvData = new byte[TRANSFER_SIZE];
         sendData[0] = 0x2D;
         sendData[1] = 0x01;

         if (!SendControlData(sendData))
         {
            return false;
         }

         if (!ReceiveControlData(ref recvData))
         {
            return false;
         }

         return (recvData[0] != 0);
      }

      /// <summary>
      /// Sends the reload command in a 64-byte packet and returns true once it is accepted. No
      /// reply is read.
      /// </summary>
      public bool Reload()
      {
         bool bsuccess;

         if (UsbDevice == null || !UsbDevice.Connected)
            bsuccess = false;
         else
         {
            var wBuffer = new byte[TRANSFER_SIZE];

            wBuffer[0] = 0x31;
            wBuffer[1] = 0x00;
            wBuffer[3] = 0x01;

            if (!SendControlData(wBuffer))
            {
               return false;
            }

            return true;
         }

         return bsuccess;
      }

      #endregion

      #region Low-Level Control Methods

      /// <summary>
      /// Sends a control packet through UsbDevice and turns failure into a false result.
      /// Exceptions, including the one thrown for the first failed transfer, go to ErrorHandler, so
      /// this method does not throw.
      /// </summary>
      public bool SendControlData(byte[] data, bool PrintDebugMsg = true)
      {
         try
         {
            bool usbResult = UsbDevice.SendControlData(data);
            if (!usbResult)
            {
               // Only the first failure in a run throws. ErrorHandler then sets
               // _transactionFailed, and later failures return false quietly instead of flooding
               // debug messages.
               if (!_transactionFailed)
               {
                  throw new Exception($"{USB_TRANSACTION_FAILED}-> Op1: 0x{data[0].ToString("X")}, Op2: 0x{data[1].ToString("X")}, Add: {data[2]}, Len: {data[3]}");
               }
               return false;
            }
            
            // A successful transfer re-arms the error message for the next failure.
            _transactionFailed = false;
            return true;
         }
         catch (Exception ex)
         {
            ErrorHandler(ex);
         }

         return false;
      }

      /// <summary>
      /// Mirrors SendControlData for the receive direction. The caller's buffer is handed to
      /// UsbDevice to be filled, and the same failure latch decides whether an error is reported.
      /// </summary>
      public bool ReceiveControlData(ref byte[] data, bool PrintDebugMsg = true)
      {
         try
         {
            bool usbResult = UsbDevice.ReceiveControlData(data);
            if (!usbResult)
            {
               if (!_transactionFailed)
               {
                  throw new Exception($"{USB_TRANSACTION_FAILED}-> Op1: 0x{data[0].ToString("X")}, Op2: 0x{data[1].ToString("X")}, Add: {data[2]}, Len: {data[3]}");
               }
               return false;
            }

            _transactionFailed = false;
            return true;

         }
         catch (Exception ex)
         {
            ErrorHandler(ex);
         }

         return false;
      }

      /// <summary>
      /// Holds the board in reset, writes every firmware segment to its address with WriteRAM, then
      /// releases reset. The segments are written in array order while reset is held.
      /// </summary>
      public void WriteCypressCode()
      {
         ToggleReset(true);

         for (var i = 0; i < FirmwareSegment.FwSegments.Length; i++)
         {
            WriteRAM(FirmwareSegment.FwSegments[i].nAddress, FirmwareSegment.FwSegments[i].pBuffer, FirmwareSegment.FwSegments[i].nLength);
         }

         ToggleReset(false);
      }

      /// <summary>
      /// Sends a single byte, 1 to assert reset and 0 to release it, as vendor request 0xA0 with
      /// value 0xE600.
      /// </summary>
      public void ToggleReset(bool reset)
      {
         var data = new byte[] { (byte)(reset ? 0x01 : 0x00) };
         SendEp0(64, 0xA0, 0xE600, 0, data);
      }

      /// <summary>
      /// The whole buffer is sent as one vendor request 0xA0, with the target address in the
      /// request's value field.
      /// </summary>
      public void WriteRAM(int address, byte[] buffer, int length)
      {
         SendEp0(64, 0xA0, (ushort) address, 0, buffer);
      }

      /// <summary>
      /// Send Endpoint 0 data
      /// </summary>
      /// <param name="type"></param>
      /// <param name="request"></param>
      /// <param name="value"></param>
      /// <param name="index"></param>
      /// <param name="buf"></param>
      public bool SendEp0(byte type, byte request, ushort value, ushort index, byte[] buf)
      {
         // Wraps UsbDevice.SendEp0. Both a false result and an exception give false, and
         // exceptions are routed to ErrorHandler so they also set the failure latch.
         try
         {
            if (!UsbDevice.SendEp0(type, request, value, index, buf))
            {
               return false;
            }

            return true;
         }
         catch (Exception ex)
         {
            ErrorHandler(ex);
         }

         return false;
      }

      /// <summary>
      /// Sends buffer to EEPROM as vendor request 0xA9 in chunks of at most 0x1000 bytes, stopping
      /// after the first failed chunk. Length 10000 gives chunks of 4096, 4096 and 1808 at address,
      /// address+0x1000 and address+0x2000.
      /// </summary>
      public bool WriteEEPROM(int address, byte[] buffer, int length)
      {
         var length_remaining = length;
         var success = true;

         while(length_remaining > 0 & success)
         {
            var chunk_length = Math.Min(0x1000, length_remaining);
            var writeBuffer = new byte[chunk_length];
            for (var i = 0; i < chunk_length; i++)
            {
               writeBuffer[i] = buffer[i + (length - length_remaining)];
            }


            // Request type 64 (0x40) is the USB setup value for a host-to-device vendor request.
            // The address travels in the 16-bit value field.
            success = SendEp0(64, 0xA9, (ushort)address, 0, writeBuffer);

            address += chunk_length;
            length_remaining -= chunk_length;
         }

         return success;
      }

      /// <summary>
      /// Reads length bytes from EEPROM in chunks of at most 0x1000 bytes using the same vendor
      /// request 0xA9 as WriteEEPROM, copying each chunk into buffer at its running offset. The
      /// loop stops after a failed chunk.
      /// </summary>
      public bool ReadEEPROM(int address, byte[] buffer, int length)
      {
         var length_remaining = length;
         var success = true;

         while (length_remaining > 0 & success)
         {
            var chunk_length = Math.Min(0x1000, length_remaining);
            var readBuffer = new byte[chunk_length];
            
            // Type 0xC0 is the USB setup value for a device-to-host vendor request, so readBuffer
            // is filled from the device.
            success = SendEp0(0xC0, 0xA9, (ushort)address, 0, readBuffer          );

            for (var i = 0; i < chunk_length; i++)
            {
               buffer[i + (length - length_remaining)] = readBuffer[i];
            }

            address += chunk_length;
            length_remaining -= chunk_length;
         }

         return success;
      }

      #endregion

      #region USB Notifier

      /// <summary>
      ///     USB notifier for device state changes
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private async void USBDeviceNotifier_OnDeviceNotify(object sender, DeviceNotifyEventArgs e)
      {
         // Events without device details cannot be matched by vendor and are ignored.
         if (e.Device == null)
         {
            return;
         }

         // Every event with a device is logged before the branches below run, including events
         // from vendors no branch handles.
         Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Device VID: 0x{e.Device.IdVendor.ToString("X4")} PID: 0x{e.Device.IdProduct.ToString("X4")} {e.EventType}"));
         // Removal is handled only for the vendor currently connected. A Cypress board falls back
         // to the TELVILIO vendor so the next arrival is matched against it.
         if (e.EventType   == EventType.DeviceRemoveComplete && 
             e.Device.IdVendor == _current_VID)
         {
            // Close usb
            UsbDevice?.CloseDevice();

            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.USBConnected, string.Empty));
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBConnected, string.Empty));
            Messenger.Default.Send(new NotificationMessage<I2CRegisterModelMessage>(I2CRegisterModelMessage.Connected, ""));

            // After this vendor's board is removed, the static VID goes back to VID_TELVILIO, so
            // later arrivals are matched against that vendor in the next branch.
            if (_current_VID == VID_CYPRESS)
            {
               VID = VID_TELVILIO;
            }
         }
         else if (e.EventType == EventType.DeviceArrival && e.Device.IdVendor == VID)
         {
            // Each family accepts product IDs from its base up to base+0x80, and the first
            // matching range wins. A board at 0x1005 takes this branch. Connect then scans from
            // 0x1000 and finds it at offset 5.
            if ((e.Device.IdProduct >= PID_TELVILIO_14) && (e.Device.IdProduct <= PID_TELVILIO_14+0x80))
            {
               // Make connection to digital usb device
               await Task.Delay(250);
               // The static PID is set to the family base before connecting, because Connect scans
               // relative to PID.
               PID = PID_TELVILIO_14;
               await Connect(false);
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID_TELVILIO_14}"));
            }
            else if ((e.Device.IdProduct >= PID_TELVILIO_14U) && (e.Device.IdProduct <= PID_TELVILIO_14U + 0x80))
            {
               // Make connection to digital usb device
               await Task.Delay(250);
               PID = PID_TELVILIO_14U;
               await Connect(false);
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID_TELVILIO_14U}"));
            }
            else if ((e.Device.IdProduct >= PID_TELVILIO_71) && (e.Device.IdProduct <= PID_TELVILIO_71 + 0x80))
            {
               // Make connection to digital usb device
               await Task.Delay(250);
               PID = PID_TELVILIO_71;
               await Connect(false);
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID_TELVILIO_71}"));
            }
            else if ((e.Device.IdProduct >= 0x1300) && (e.Device.IdProduct <= 0x1380))
            {
               // Product IDs 0x1300 to 0x1380 under the current VID are opened through
               // CypressUsbModel, scanning from PID_CYPRESS.
               await Task.Delay(250);
               PID = PID_CYPRESS;
               await Connect(true);
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID_CYPRESS}"));
            }
            else if(UsbDevice == null || !UsbDevice.Connected)
            {
               // Make connection to digital usb device
               await Task.Delay(250);
               // Other product IDs from the current vendor only trigger a reconnect when nothing
               // is connected, and the scan uses whatever PID is already set.
               await Connect(false);
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID}"));
            }
         }
         else if (e.EventType == EventType.DeviceRemoveComplete && e.Device.IdVendor == VID_ADB)
         {
            // Only the ADB flag is cleared. The register cache and RefreshADB are left as they
            // are.
            ADBConnected = false;
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.ADBConnected, string.Empty));
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.ADBConnected, $"False"));
         }
         else if (e.EventType == EventType.DeviceArrival && e.Device.IdVendor == VID_ADB)
         {
            // Blocks the handler for one second, then runs the full ADB setup: root check, port
            // forward and daemon start.
            Thread.Sleep(1000);
            ADBSetup();
         }
         else if (e.EventType == EventType.DeviceRemoveComplete 
            && e.Device.IdVendor == VID_CYPRESS)
         {
            // This branch is reached only when the removed vendor is not the current one, since
            // the first branch handles a current-vendor removal. It closes UsbDevice whatever
            // board it holds.
            UsbDevice?.CloseDevice();
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.USBConnected, string.Empty));
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBConnected, string.Empty));
            VID = VID_TELVILIO;
         }
         else if (e.EventType == EventType.DeviceArrival 
            && e.Device.IdVendor == VID_CYPRESS)
         {
            // A raw Cypress arrival selects the Cypress IDs and opens the board.
            VID = VID_CYPRESS;
            PID = PID_CYPRESS;
            await Connect(true);
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.PID, $"{PID_CYPRESS}"));
         }
      }

      #endregion

      #region Init

      /// <summary>
      /// Opens a board under the static VID by trying PID, PID+1 and so on up to PID+0x7F, creating
      /// a fresh device model for each. The first one that reports connected is kept. Status and
      /// progress messages are posted throughout, and a final progress of "100" is posted on every
      /// path.
      /// </summary>
      public async Task Connect(bool cypress = false)
      {
         var connected = false;
         // An already open board skips probing entirely, but the success messages below are still
         // posted.
         if (UsbDevice != null && UsbDevice.Connected)
         {
            connected = true;
         }
         else if (cypress)
         {
            for (var i = 0; i < 0x80; i++)
            {
               // Each attempt replaces UsbDevice, so when no PID answers, UsbDevice is left
               // holding the last, unconnected model rather than null.
               UsbDevice = new CypressUsbModel(VID, PID + i);
                  
               await Task.Delay(1);
               if (UsbDevice.Connected)
               {
                  connected = true;
                  usbDevice = USBDevice.CYPRESS;
                  // The actual responding PID is recorded, so CurrentPID can be base plus an
                  // offset while the static PID stays at the base.
                  _current_PID = PID + i;
                  _current_VID = VID;
                  break;
               }
               else
               {
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Connecting"));
                  // Progress is reported as the probe index (0 to 127), and the final "100" is
                  // sent after the loop.
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, Convert.ToString(i)));
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Connecting"));
               }
            }
         }
         else
         {
            for (var i = 0; i < 0x80; i++)
            { 
               UsbDevice = new DigitalUsbModel(VID, PID + i,-1);
               await Task.Delay(1);
               if (UsbDevice.Connected)
               {
                  connected = true;
                  usbDevice = USBDevice.TELVILIO;
                  _current_PID = PID + i;
                  _current_VID = VID;
                  break;
               }
               else
               {
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Connecting"));
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, Convert.ToString(i)));
                  Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Connecting"));
               }
            }
         }

         if (connected)
         {
            if (cypress)
            {
               Messenger.Default.Send(
                  new NotificationMessage<StatusMessage>(StatusMessage.USBConnected,
                     $"Device: VID (0x{_current_VID:X4}) PID (0x{_current_PID:X4})"));
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBConnected, $"Cypress"));
            }
            else
            {
               // Building this message reads USBMode, which performs one more bridge register read
               // on the new connection.
               Messenger.Default.Send(
                  new NotificationMessage<StatusMessage>(StatusMessage.USBConnected,
                     $"Device: VID (0x{_current_VID:X4}) PID (0x{_current_PID:X4}) | MODE: {USBMode}"));
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBConnected, string.Empty));
               Messenger.Default.Send(new NotificationMessage<SystemTab014Message>(SystemTab014Message.Shutdown, "False"));
               Messenger.Default.Send(new NotificationMessage<I2CRegisterModelMessage>(I2CRegisterModelMessage.Connected, ""));
            }
         }
         else
         {
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.USBConnected, string.Empty));
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBConnected, string.Empty));
         }

         // Clears the task text and reports progress 100 whether the connection succeeded or not.
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, string.Empty));
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "100"));
      }
      
      /// <summary>
      /// Probes the families in a fixed order: TELVILIO 14, 14U, 71, then Cypress. If none answers, VID
      /// and PID are reset to the TELVILIO 14 defaults used by later arrival handling.
      /// </summary>
      public async void CheckConnected()
      {
         await Connect();
         // After the first Connect, UsbDevice is never null: either it was already connected, or
         // the probe loop assigned a model. Each later Connect also returns early if an earlier
         // step connected.
         if (!UsbDevice.Connected)
         {
            PID = PID_TELVILIO_14U;
            await Connect();
            if (UsbDevice.Connected)
            {
               return;
            }
         }
            
         if (!UsbDevice.Connected)
         {
            PID = PID_TELVILIO_71;
            await Connect();
            if (UsbDevice.Connected)
            {
               return;
            }
         }
         
         if (!UsbDevice.Connected)
         {
            VID = VID_CYPRESS;
            PID = PID_CYPRESS;
            await Connect(true);
            if (UsbDevice.Connected)
            {
               return;
            }
         }

         // Reached only when no family answered. The statics are reset so the notifier matches the
         // next arrival against the default vendor.
         VID = VID_TELVILIO;
         PID = PID_TELVILIO_14;
      }

      #endregion

      #region Helper Methods

      /// <summary>
      /// Posts the exception message only when the PrintDebugMsg field is set, then sets the
      /// failure latch used by SendControlData and ReceiveControlData.
      /// </summary>
      private void ErrorHandler(Exception ex)
      {
         try
         {
            if(PrintDebugMsg)
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, ex.Message ?? ""));
            _transactionFailed = true;
         }
         catch
         {
            // do nothing only protected against cross thread access
         }
      }

      /// <summary>
      /// Maps a bank type and one of its sub-types to the matching sub-object of the bank instance
      /// held by this model, comparing exact types one branch at a time. Sub-types with the same
      /// short name live in different namespaces, so each bank checks its own fully qualified
      /// types. An unmatched pair yields null.
      /// </summary>
      private object GetInstance(Type bankType, Type fieldType)
      {
         object subClass = null;
         
         if (bankType.Equals(typeof(Register014Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.SystemRegisters)))
            {
               subClass = _register014Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.GPIORegisters)))
            {
               subClass = _register014Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.DACRegisters)))
            {
               subClass = _register014Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.ADCRegisters)))
            {
               subClass = _register014Bank.ADCRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.AmpRegisters)))
            {
               subClass = _register014Bank.AmpRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.ClassGRegisters)))
            {
               subClass = _register014Bank.ClassGRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.MUXRegisters)))
            {
               subClass = _register014Bank.MUXRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.JDETRegisters)))
            {
               subClass = _register014Bank.JDETRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.PLLRegisters)))
            {
               subClass = _register014Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.ASPRegisters)))
            {
               subClass = _register014Bank.ASPRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.PWMRegisters)))
            {
               subClass = _register014Bank.PWMRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.VirtualRegisters)))
            {
               subClass = _register014Bank.VirtualRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.NORSATRA.ReadOnlyRegisters)))
            {
               subClass = _register014Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register014_UBank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.SystemRegisters)))
            {
               subClass = _register014UBank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.GPIORegisters)))
            {
               subClass = _register014UBank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ClassGRegisters)))
            {
               subClass = _register014UBank.ClassGRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.AmpRegisters)))
            {
               subClass = _register014UBank.AmpRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.DACRegisters)))
            {
               subClass = _register014UBank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ADCRegisters)))
            {
               subClass = _register014UBank.ADCRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.AUXRegisters)))
            {
               subClass = _register014UBank.AUXRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.MUXRegisters)))
            {
               subClass = _register014UBank.MUXRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.JDETRegisters)))
            {
               subClass = _register014UBank.JDETRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.PLLRegisters)))
            {
               subClass = _register014UBank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ASPRegisters)))
            {
               subClass = _register014UBank.ASPRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.PWMRegisters)))
            {
               subClass = _register014UBank.PWMRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ASPRegisters)))
            {
               subClass = _register014UBank.ASPRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.PWMRegisters)))
            {
               subClass = _register014UBank.PWMRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.DAC2Registers)))
            {
               subClass = _register014UBank.DAC2Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ADC2Registers)))
            {
               subClass = _register014UBank.ADC2Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.AnalogRegisters)))
            {
               subClass = _register014UBank.AnalogRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.VirtualRegisters)))
            {
               subClass = _register014UBank.VirtualRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZENNEREL.ReadOnlyRegisters)))
            {
               subClass = _register014UBank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register035Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVILIO035.ReadWriteRegisters)))
            {
               subClass = _register035Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVILIO035.ReadOnlyRegisters)))
            {
               subClass = _register035Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register057Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.DALBEZA.ReadWriteRegisters)))
            {
               subClass = _register057Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.DALBEZA.ReadOnlyRegisters)))
            {
               subClass = _register057Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register071Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.SystemRegisters)))
            {
               subClass = _register071Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.GPIORegisters)))
            {
               subClass = _register071Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.HPARegisters)))
            {
               subClass = _register071Bank.HPARegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.DACRegisters)))
            {
               subClass = _register071Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.ADCRegisters)))
            {
               subClass = _register071Bank.ADCRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.JDETRegisters)))
            {
               subClass = _register071Bank.JDETRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.PLLRegisters)))
            {
               subClass = _register071Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.CALVOZA.ReadOnlyRegisters)))
            {
               subClass = _register071Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register076Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.SystemRegisters)))
            {
               subClass = _register076Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.GPIORegisters)))
            {
               subClass = _register076Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ADCCH1Registers)))
            {
               subClass = _register076Bank.ADCCH1Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ADCCH2Registers)))
            {
               subClass = _register076Bank.ADCCH2Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ADCCH3Registers)))
            {
               subClass = _register076Bank.ADCCH3Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ADCCH4Registers)))
            {
               subClass = _register076Bank.ADCCH4Registers;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ASPRegisters)))
            {
               subClass = _register076Bank.ASPRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.DelayLineRegisters)))
            {
               subClass = _register076Bank.DelayLineRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.PLLRegisters)))
            {
               subClass = _register076Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.SOLTALOR.ReadOnlyRegisters)))
            {
               subClass = _register076Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register079Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.JALNOTRO.ReadWriteRegisters)))
            {
               subClass = _register079Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.JALNOTRO.AlwaysOnRegisters)))
            {
               subClass = _register079Bank.AlwaysOnRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.JALNOTRO.ReadOnlyRegisters)))
            {
               subClass = _register079Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register080Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.OBVOVEX.SystemRegisters)))
            {
               subClass = _register080Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.OBVOVEX.GPIORegisters)))
            {
               subClass = _register080Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.OBVOVEX.DACRegisters)))
            {
               subClass = _register080Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.OBVOVEX.PLLRegisters)))
            {
               subClass = _register080Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.OBVOVEX.ReadOnlyRegisters)))
            {
               subClass = _register080Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register081Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.SystemRegisters)))
            {
               subClass = _register081Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.GPIORegisters)))
            {
               subClass = _register081Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.HPARegisters)))
            {
               subClass = _register081Bank.HPARegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.DACRegisters)))
            {
               subClass = _register081Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.ADCRegisters)))
            {
               subClass = _register081Bank.ADCRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.JDETRegisters)))
            {
               subClass = _register081Bank.JDETRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.PLLRegisters)))
            {
               subClass = _register081Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.USBRegisters)))
            {
               subClass = _register081Bank.USBRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.VirtualRegisters)))
            {
               subClass = _register081Bank.VirtualRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELVALOR.ReadOnlyRegisters)))
            {
               subClass = _register081Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register084Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZALTERIO.SystemRegisters)))
            {
               subClass = _register084Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZALTERIO.GPIORegisters)))
            {
               subClass = _register084Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZALTERIO.DACRegisters)))
            {
               subClass = _register084Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZALTERIO.PLLRegisters)))
            {
               subClass = _register084Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ZALTERIO.ReadOnlyRegisters)))
            {
               subClass = _register084Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register086Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.SystemRegisters)))
            {
               subClass = _register086Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.GPIORegisters)))
            {
               subClass = _register086Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.ADCRegisters)))
            {
               subClass = _register086Bank.ADCRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.PLLRegisters)))
            {
               subClass = _register086Bank.PLLRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.ReadbackRegisters)))
            {
               subClass = _register086Bank.ReadbackRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.PELDANEX.FPGARegisters)))
            {
               subClass = _register086Bank.FPGARegisters;
            }
         }
         else if (bankType.Equals(typeof(Register089Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELNOBEX.SystemRegisters)))
            {
               subClass = _register089Bank.SystemRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELNOBEX.GPIORegisters)))
            {
               subClass = _register089Bank.GPIORegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELNOBEX.DACRegisters)))
            {
               subClass = _register089Bank.DACRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELNOBEX.ReadbackRegisters)))
            {
               subClass = _register089Bank.ReadbackRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.TELNOBEX.FPGARegisters)))
            {
               subClass = _register089Bank.FPGARegisters;
            }
         }
         else if (bankType.Equals(typeof(Register9006Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9006.ReadWriteRegisters)))
            {
               subClass = _register9006Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9006.ReadOnlyRegisters)))
            {
               subClass = _register9006Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register9018Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9018.ReadWriteRegisters)))
            {
               subClass = _register9018Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9018.ReadOnlyRegisters)))
            {
               subClass = _register9018Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(Register9038Bank)))
         {
            if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9038.ReadWriteRegisters)))
            {
               subClass = _register9038Bank.ReadWriteRegisters;
            }
            else if (fieldType.Equals(typeof(welvivel.NormeLin.Logic.UI.Types.ES9038.ReadOnlyRegisters)))
            {
               subClass = _register9038Bank.ReadOnlyRegisters;
            }
         }
         else if (bankType.Equals(typeof(ToolTip9842Bank)))
         {
            if (fieldType.Equals(typeof(SystemRegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.SystemRegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ADCCH1RegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ADCCH1RegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ADCCH2RegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ADCCH2RegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ADCCH3RegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ADCCH3RegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ADCCH4RegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ADCCH4RegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(DelayLineRegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.DelayLineRegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(GPIORegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.GPIORegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(PLLRegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.PLLRegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ReadOnlyRegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ReadOnlyRegistersToolTips9842;
            }
            else if (fieldType.Equals(typeof(ASPRegistersToolTips9842)))
            {
               subClass = _toolTip9842Bank.ASPRegistersToolTips9842;
            }
         }
         else if (bankType.Equals(typeof(ToolTip9822Bank)))
         {
            if (fieldType.Equals(typeof(SystemRegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.SystemRegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(ADCCH1RegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.ADCCH1RegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(ADCCH2RegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.ADCCH2RegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(DelayLineRegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.DelayLineRegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(GPIORegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.GPIORegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(PLLRegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.PLLRegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(ReadOnlyRegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.ReadOnlyRegistersToolTips9822;
            }
            else if (fieldType.Equals(typeof(ASPRegistersToolTips9822)))
            {
               subClass = _toolTip9822Bank.ASPRegistersToolTips9822;
            }
         }
         else if (bankType.Equals(typeof(ToolTip9840Bank)))
         {
            if (fieldType.Equals(typeof(SystemRegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.SystemRegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ASPRegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ASPRegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(DelayLineRegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.DelayLineRegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(GPIORegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.GPIORegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ADCCH1RegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ADCCH1RegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ADCCH2RegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ADCCH2RegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ADCCH3RegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ADCCH3RegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ADCCH4RegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ADCCH4RegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(PLLRegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.PLLRegistersToolTips9840;
            }
            else if (fieldType.Equals(typeof(ReadOnlyRegistersToolTips9840)))
            {
               subClass = _toolTip9840Bank.ReadOnlyRegistersToolTips9840;
            }
         }
         else if (bankType.Equals(typeof(ToolTip9820Bank)))
         {
            if (fieldType.Equals(typeof(SystemRegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.SystemRegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(ASPRegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.ASPRegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(DelayLineRegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.DelayLineRegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(GPIORegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.GPIORegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(ADCCH1RegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.ADCCH1RegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(ADCCH2RegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.ADCCH2RegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(PLLRegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.PLLRegistersToolTips9820;
            }
            else if (fieldType.Equals(typeof(ReadOnlyRegistersToolTips9820)))
            {
               subClass = _toolTip9820Bank.ReadOnlyRegistersToolTips9820;
            }
         }

         // The returned object belongs to this model's bank fields, so every reflection read and
         // write on it in GetProperty, SetProperty and GetToolTip shares the same state.
         return subClass;
      }

      /// <summary>
      /// Writes data to consecutive registers starting at address through the multi-register
      /// WriteRegister, optionally reads them back to verify, then posts one debug message and
      /// records one sequence line per byte. Any exception, including a readback mismatch, makes it
      /// return false without posting a message from here.
      /// </summary>
      public bool MultiByteCustomI2CCommand(byte address, byte[] data, bool checkWrite)
      {
         var result = true;
         try
         {
            var address2write = new byte[data.Length];

            for (var i = 0; i < address2write.Length; i++)
            {
               // The register addresses are address, address+1, and so on. Convert.ToByte throws
               // OverflowException once address+i passes 255, so a run that would go past register
               // 0xFF returns false before anything is written.
               address2write[i] = Convert.ToByte(address + i);
            }
            
            WriteRegister(address2write, data);
            string s1 = "";
            for(var s = 0; s < data.Length; s++)
            {
               // Each byte is prepended, so the string reads highest byte first. Bytes 0x45, 0x23,
               // 0x01 give "012345", matching the hex text typed in the script.
               s1 = data[s].ToString("X2") + s1;
            }

            if (checkWrite)
            {
               var readback = new byte[data.Length];

               // The readback uses the multi-register read, whose routing depends only on
               // DeviceAddress, and every byte is compared in order. The first mismatch throws.
               ReadRegister(address2write, ref readback);
               string s3 = "";
               for (var s = 0; s < data.Length; s++)
               {
                  s3 = readback[s].ToString("X2") + s3;
               }

               for (var i = 0; i < data.Length; i++)
               {
                  if (data[i] != readback[i])
                  {
                     throw new Exception("Failed I2C Write! DevAddr: 0x" + DeviceAddress.ToString("X") + " Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ") Data: 0x"  + s1 + " Readback: 0x" + s3);
                  }
               }
            }

            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "I2C Write -  DevAddr: 0x" + DeviceAddress.ToString("X") + " Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ") Data: 0x" + s1));

            for(var i = 0; i < data.Length; i++)
            {
               // One "w" line per register keeps RegisterSequence replayable as single-byte
               // writes.
               AddRegisterSequence(address2write[i], data[i]);
            }
         }
         catch (Exception)
         {
            result = false;
         }

         return result;
      }

      /// <summary>
      ///    This function reads a single device register on the USB Bridge board
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegister_USBBridge(byte address, ref byte data)
      {
         // Reads one bridge register. The 4-byte request gives the instruction bytes, the register
         // address and a length of 1, and the first byte of the reply is the value. When no board
         // is connected it returns false without touching data.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[4];
         var recvData = new byte[4];

         sendData[0] = 0x1D; // Instruction
         sendData[1] = 0x80; // Instruction
         sendData[2] = address; // Register Address
         sendData[3] = 0x01; // Length

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         result = ReceiveControlData(ref recvData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         data = recvData[0];
         return true;
      }


      /// <summary>
      ///    This function writes a single device register on the USB Bridge board
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool WriteRegister_USBBridge(byte address, byte data)
      {
         // Sends the 5-byte request (instruction bytes, register, length 1, value) and returns
         // once the send succeeds. No reply is read, so the write is not confirmed.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[5];

         sendData[0] = 0x1F; // Instruction
         sendData[1] = 0x80; // Instruction
         sendData[2] = address; // Register Address
         sendData[3] = 0x01; // Length
         sendData[4] = data; // Data

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         return true;
      }


      /// <summary>
      ///    This function reads a single device register on the USB Bridge board
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegister_USBBridge(byte[] address, ref byte[] data)
      {
         // Sends the same single-register request as the byte form, using only the first address.
         // data is replaced by the whole 4-byte reply, so the value is in data[0].
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[4];
         var recvData = new byte[4];

         sendData[0] = 0x1D; // Instruction
         sendData[1] = 0x80; // Instruction
         sendData[2] = address[0]; // Register Address
         sendData[3] = 0x01; // Length

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         result = ReceiveControlData(ref recvData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         data = recvData;
         return true;
      }


      /// <summary>
      ///    This function write a single device register on the USB Bridge board
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool WriteRegister_USBBridge(byte[] address, byte[] data)
      {
         // Builds the bridge write header with the first address and appends every data byte after
         // it.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[4 + data.Length];

         sendData[0] = 0x1F; // Instruction
         sendData[1] = 0x80; // Instruction
         sendData[2] = address[0]; // Register Address
         sendData[3] = 0x01; // Length

         for (var i = 0; i < data.Length; i++)
         {
            sendData[4 + i] = data[i]; // Data
         }

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      ///    This function reads a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegister_DUT(byte address, ref byte data)
      {
         // Reads one register of the device at DeviceAddress. The request carries the instruction
         // byte, the read form of DeviceAddress and the register. The value arrives in byte 3 of
         // the 4-byte reply, after a 2 ms pause when the board was opened as USBDevice.CYPRESS.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var recvData = new byte[4];
         var sendData = new byte[4];

         sendData[0] = 0x04; // Instruction
         // The read form is DeviceAddress with bit 0 set by SetBit, while writes send
         // DeviceAddress as it is.
         sendData[1] = DeviceAddress.SetBit(0, true); // I2C Device Read
         sendData[2] = address; // Register Address

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         // delay required cypress driver when sending back back immediate serial reads
         if (usbDevice == USBDevice.CYPRESS)
         {
             Thread.Sleep(2);
         }

         result = ReceiveControlData(ref recvData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         // The value sits in byte 3 of the reply, not byte 0 as on the bridge path.
         data = recvData[3];
         return true;
      }

      /// <summary>
      ///    This function write a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool WriteRegister_DUT(byte address, byte data)
      {
         // Writes one register on the device at DeviceAddress with a 5-byte request: instruction,
         // device address, register and value. The last byte stays 0. Success means only that the
         // send went through.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[5];

         sendData[0] = 0x04; // Instruction
         sendData[1] = DeviceAddress; // I2C Device Write
         sendData[2] = address; // Register Address
         sendData[3] = data; // Data


         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         return true;
      }


      /// <summary>
      ///    This function reads a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegister_DUT(byte[] address, ref byte[] data)
      {
         // Both buffers are 2 + data.Length + address.Length bytes, and byte 0 carries that total
         // length. Addresses go at even offsets from 2, and values come back at odd offsets from
         // 3. For addresses 0x10 and 0x11 the request is 6 bytes with addresses at 2 and 4, and
         // the values are taken from reply bytes 3 and 5.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }
         var recvData = new byte[2 + data.Length + address.Length];
         var sendData = new byte[2 + data.Length + address.Length];


         sendData[0] = Convert.ToByte(recvData.Length); // Instruction
         sendData[1] = DeviceAddress.SetBit(0, true); // I2C Device Read
         var count = 0;
         for (var i= 0; i < address.Length*2; i+=2)
         {
            sendData[2 + i] = address[count]; // Register Address
            count++;
         }

         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         // delay required cypress driver when sending back back immediate serial reads
         if (usbDevice == USBDevice.CYPRESS)
         {
             Thread.Sleep(2);
         }

         result = ReceiveControlData(ref recvData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }
         count = 0;
         for (var i = 0; i < data.Length * 2; i += 2)
         {
            data[count] = recvData[3 + i];
            count++;
         }
         return true;
      }

      /// <summary>
      ///    This function write a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool WriteRegister_DUT(byte[] address, byte[] data)
      {
         // Register/value pairs are interleaved from byte 2, and byte 0 holds the total length.
         // Addresses 0x10, 0x11 with values 0xAA, 0xBB give a 6-byte request: 6, DeviceAddress,
         // 0x10, 0xAA, 0x11, 0xBB. The loop runs over data, so address needs at least as many
         // entries.
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[2 + address.Length + data.Length];

         sendData[0] = Convert.ToByte(sendData.Length); // Instruction
         sendData[1] = DeviceAddress; // I2C Device Write
         var count = 0;
         for (var i = 0; i < data.Length * 2; i+=2)
         {
            sendData[2 + i] = address[count]; // Register Address
            sendData[3 + i] = data[count]; // Data
            count++;
         }
         var result = SendControlData(sendData, PrintDebugMsg);
         if (!result)
         {
            return false;
         }

         return true;
      }


      /// <summary>
      ///    This function reads a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegister_ADB(byte address, ref byte data)
      {
         // Serves reads from the local register cache and refreshes it according to RefreshADB
         // first. ALL bulk-reads all 256 registers, SINGLE fetches only this register, and NONE
         // uses the cached byte as it stands. Any failure fills the cache with 0xFF and posts the
         // daemon's error code.
         if (RefreshADB != ADBRead.NONE)
         {
            if (RefreshADB == ADBRead.ALL)
            {
               // On a failed bulk read ReadRegisters_ADB has already reported the error and filled
               // the cache with 0xFF. RefreshADB is reset here because the success path below is
               // skipped.
               if (!ReadRegisters_ADB(0x00, ref ADBRegisters))
               {
                  RefreshADB = ADBRead.NONE;
                  return false;
               }
            }
            else
            {
               var response = new byte[NUM_OF_REGISTERS + 1];
               response[0] = 0xFF; // A TCPWrite that gave up without any reply reads as an error
               // The single-read request is command 1, count 1, then the register. A reply starts
               // with a status byte, followed by the value.
               TCPWrite(new byte[] { 0x01, 0x01, address }, ref response);

               // Status 0 means success, and the reply's second byte becomes the cached value for
               // this register.
               if (response[0] == 0 )
               {
                  ADBRegisters[address] = response[1];

               }
               else
               {
                  // The whole cache is marked 0xFF rather than just this entry, so later NONE
                  // reads cannot return values from before the failure.
                  for (var i = 0; i < ADBRegisters.Length; i++)
                  {
                     ADBRegisters[i] = 0xFF;
                  }
                  if (response[0] == 6)
                  {
                     Messenger.Default.Send(
                        new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ADB Read Failed - Device not responding. Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ")"));
                  }
                  else
                  {
                     Messenger.Default.Send(
                        new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                           $"ADB Read Failed - Error Code {response[0]}. Addr: 0x{address.ToString("X")}({address.ToString()})"));
                  }

                  return false;
               }
            }
         }

         // Reached after a successful refresh or with NONE. The next read serves from the cache
         // unless RefreshADB is set again.
         RefreshADB = ADBRead.NONE;
         data = ADBRegisters[address];
         return true;
      }


      /// <summary>
      ///    This function write a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool WriteRegister_ADB(byte address, byte data, byte devAddress = 0x00)
      {
         // Sends command 2 with count 1, the register and the value. The write counts as
         // successful only when the daemon returns status 0 and echoes the value written.
         var response = new byte[NUM_OF_REGISTERS + 1];
         response[0] = 0xFF; // A TCPWrite that gave up without any reply reads as an error
         TCPWrite(new byte[] { 0x02, 0x01, address, data }, ref response);

         // The cache is updated only for writes without an explicit device address, since it
         // mirrors the default device's registers.
         if (response[0] == 0 && response[1] == data)
         {
            if (devAddress == 0x00)
            {
               ADBRegisters[address] = data;
            }
            return true;
         }
         else
         {
            // Any failed or unconfirmed write marks the entire cache as unknown (0xFF). In write
            // replies, status 5 is reported as the device not responding.
            for (var i = 0; i < ADBRegisters.Length; i++)
            {
               ADBRegisters[i] = 0xFF;
            }

            if (response[0] == 5)
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ADB Write Failed - Device not responding. Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ")"));
            }
            else
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, 
                     $"ADB Write Failed - Error Code {response[0]}. Addr: 0x{address.ToString("X")}({address.ToString()})"));
            }

            return false;
         }
      }


      /// <summary>
      ///    This function reads a single device register on the DUT
      /// </summary>
      /// <param name="address"></param>
      /// <param name="data"></param>
      /// <returns></returns>
      public bool ReadRegisters_ADB(byte address, ref byte[] data)
      {
         // Bulk-reads data.Length registers starting at address with command 3 and copies the
         // values after the status byte into data. The full 259-byte request buffer is sent
         // whatever the length.
         var response = new byte[NUM_OF_REGISTERS + 1];
         response[0] = 0xFF; // Starting value will always return the length to read;
         var request = new byte[NUM_OF_REGISTERS + 3];

         request[0] = 3;
         // The count byte is the length minus one, so reading all 256 registers sends 255. An
         // oversized array fails the check below before anything is sent.
         request[1] = (byte) (data.Length - 1);
         request[2] = address;

         if (data.Length > NUM_OF_REGISTERS)
         {
            throw new Exception("Bulk Reads are limited to 256 bytes!");
         }

         TCPWrite(request, ref response);

         // Status 0 means the reply holds data.Length values starting at byte 1. Any other status,
         // including the preset 0xFF when TCPWrite got no reply, takes the failure branch and
         // marks the cache 0xFF.
         if (response[0] == 0)
         {
            for (var i = 0; i < data.Length; i++)
            {
               data[i] = response[i + 1];
            }
         }
         else
         {
            for (var i = 0; i < ADBRegisters.Length; i++)
            {
               ADBRegisters[i] = 0xFF;
            }

            if (response[0] == 6)
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ADB Read Failed - Device not responding. Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ")"));
            }
            else
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                     $"ADB Read Failed - Error Code {response[0]}. Addr: 0x{address.ToString("X")}({address.ToString()})"));
            }

            return false;
         }
         return true;
      }

      /// <summary>
      /// Bulk-writes data to consecutive registers from address with command 4. The header holds
      /// the count minus one and the start address, and the values follow from byte 3. Only status
      /// 0 counts as success. The cache is not updated on success but is marked 0xFF on failure.
      /// </summary>
      public bool WriteRegisters_ADB(byte address, byte[] data)
      {
         var response = new byte[NUM_OF_REGISTERS + 1];
         var request = new byte[NUM_OF_REGISTERS + 3];

         request[0] = 4;

         if (data.Length > NUM_OF_REGISTERS)
         {
            throw new Exception("Bulk Writes are limited to 256 bytes!");
         }

         request[1] = (byte) (data.Length - 1);
         request[2] = address;

         for (var i = 0; i < data.Length; i++)
         {
            request[i + 3] = data[i];
         }

         TCPWrite(request, ref response);

         if (response[0] == 0)
         {
            // All seems well
            return true;
         }
         else
         {
            for (var i = 0; i < ADBRegisters.Length; i++)
            {
               ADBRegisters[i] = 0xFF;
            }

            if (response[0] == 5)
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ADB Write Failed - Device not responding. Addr: 0x" + address.ToString("X") + "(" + address.ToString() + ")"));
            }
            else
            {
               Messenger.Default.Send(
                  new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                     $"ADB Write Failed - Error Code {response[0]}. Addr: 0x{address.ToString("X")}({address.ToString()})"));
            }

            return false;
         }
      }

      /// <summary>
      /// Reads a register from an explicitly given device address, with the same packet and reply
      /// layout as ReadRegister_DUT but without the 2 ms pause. The send always passes true as its
      /// flag.
      /// </summary>
      private bool ReadRegister_Generic(byte address, ref byte data, byte devAddress)
      {
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[4];
         var recvData = new byte[4];

         sendData[0] = 0x04; // Instruction
         sendData[1] = devAddress.SetBit(0, true); // I2C Device Read
         sendData[2] = address; // Register Address

         var result = SendControlData(sendData, true);
         if (!result)
         {
            return false;
         }

         result = ReceiveControlData(ref recvData);
         if (!result)
         {
            return false;
         }

         data = recvData[3];
         return true;
      }

      /// <summary>
      /// Writes one register of an explicitly given device using the same 5-byte layout as
      /// WriteRegister_DUT, leaving DeviceAddress untouched.
      /// </summary>
      private bool WriteRegister_Generic(byte address, byte data, byte devAddress)
      {
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[5];

         sendData[0] = 0x04;                            // Instruction
         sendData[1] = devAddress;                      // I2C Device Write
         sendData[2] = address;                         // Register Address
         sendData[3] = data;

         var result = SendControlData(sendData);
         if (!result)
         {
            return false;
         }

         return true;
      }

      private bool ReadRegister_Generic(byte[] address, byte[] data, byte devAddress)
      {
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[4];
         var recvData = new byte[4];

         sendData[0] = 0x04;                             // Instruction
         sendData[1] = devAddress.SetBit(0, true);       // I2C Device Read
         sendData[2] = address[0];                       // Register Address

         var result = SendControlData(sendData);
         if (!result)
         {
            return false;
         }

         result = ReceiveControlData(ref recvData);
         if (!result)
         {
            return false;
         }

         for (var i = 0; i < recvData.Length - 3; i++)
         {
            data[i] = recvData[3 + i];
         }

         return true;
      }

      /// <summary>
      /// Uses the single-write layout for the first address and places the data bytes from index 3
      /// onward.
      /// </summary>
      private bool WriteRegister_Generic(byte[] address, byte[] data, byte devAddress)
      {
         if (UsbDevice == null || !UsbDevice.Connected)
         {
            return false;
         }

         var sendData = new byte[5];

         sendData[0] = 0x04;                            // Instruction
         sendData[1] = devAddress;                      // I2C Device Write
         sendData[2] = address[0];                      // Register Address
         for (var i = 0; i < data.Length; i++)
         {
            sendData[3 + i] = data[i];
         }

         var result = SendControlData(sendData);
         if (!result)
         {
            return false;
         }

         return true;
      }

      #endregion

      /// <summary>
      /// Writes a new set of Adresses and values to be written down
      /// Gets called every time I2C Registers are written
      /// </summary>
      /// <param name="regNumber">Register we are writing to</param>
      /// <param name="regValue">New value of the Register were writing </param>
      private void AddRegisterSequence(byte regNumber, ulong regValue)
      {
         // Formats one sequence line with two-digit hex. A multi-register value keeps all its
         // digits: register 0x10 with value 0x1234 gives "w 0x10 0x1234;", and value 5 gives "w
         // 0x10 0x05;".
         RegisterSequence.Add("w 0x" + regNumber.ToString("X2") + " 0x" + regValue.ToString("X2") + ";");
      }

      #region ADB

      /// <summary>
      /// Makes sure a local ADB server is running, then marks ADB as connected when any device is
      /// listed. It does not set up the port forward or the daemon. TCPWrite runs ADBSetup when its
      /// first connection attempt fails, so that happens on first use. Errors from both steps are
      /// swallowed, and progress always finishes at 100.
      /// </summary>
      private async void ADBConnect()
      {
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Connecting"));
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "0"));
         await Task.Delay(1);
         try
         {
            var adb = AdbServer.Instance.GetStatus();
            if (!adb.IsRunning)
            {
               var adbVarPath = Environment.GetEnvironmentVariable("PATH");
               var paths = adbVarPath.Split(';');
               var adbPath = "adb.exe";
               foreach (var path in paths)
               {
                  // Each PATH entry whose lowercase text contains "adb" or "platform-tools" is
                  // prefixed onto the executable name. With no match, the bare "adb.exe" is passed
                  // to StartServer.
                  if (path.ToLowerInvariant().Contains("adb") || path.ToLowerInvariant().Contains("platform-tools" ))
                     adbPath = path + "\\" + adbPath;
               }
               Console.WriteLine($"Server was not running, checking here: {adbPath}");
               AdbServer.Instance.StartServer(adbPath, true);
            }
         }
         catch (Exception ex)
         {
            Console.WriteLine($"Server Start exception: {ex.Message}");
         }

         try
         {
            if (!ADBConnected)
            {
               Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "25"));
               await Task.Delay(1);
               // Only the device count is checked here. The device field is not set, and no root
               // check happens until ADBSetup runs.
               if (AdbClient.Instance.GetDevices().Count > 0)
               {
                  ADBConnected = true;
                  Messenger.Default.Send(
                     new NotificationMessage<StatusMessage>(StatusMessage.USBConnected,
                        $"Device: VID (0x{VID_ADB.ToString("X4")}) PID (0x{PID_ADB.ToString("X4")}) | MODE: ADB"));
                  Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.ADBConnected, "True"));
                  await Task.Delay(1);
               }
            }
         }
         catch (Exception)
         {
            // ignore 
         }

         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, string.Empty));
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "100"));
      }

      /// <summary>
      /// Asks the ADB server to restart the device daemon as root. Restarting may drop the
      /// connection and throw, in which case the device list is polled until it reappears. Success
      /// is confirmed by running whoami. It returns true or throws, and never returns false.
      /// </summary>
      private bool ADBRequestRoot()
      {
         var success = false;

         try
         {
            AdbClient.Instance.Root(device);

            // Give chance for the unroot to occur
            Thread.Sleep(100);

         }
         catch (Exception)
         {
            // Adb will unroot and reconnect the device.. We will need to wait for the deivce to reconnect 
            var timeout = 200;
            Thread.Sleep(100);
            // Waits about 100 ms, then polls up to 200 times at 100 ms intervals, roughly 20
            // seconds, for a device to be listed again.
            while (AdbClient.Instance.GetDevices().Count() < 1 && timeout > 0)
            {
               Thread.Sleep(100);
               timeout--;
            }

            if (timeout == 0)
            {
               throw new Exception("ADB cannot start as root.");
            }
         }

         // The device is looked up again because the restart can reconnect it with new state, and
         // later commands run against this field.
         device = AdbClient.Instance.GetDevices().First();
         System.Console.WriteLine($"Device State after Root: {device.State} ");

         // Give chance for the unroot to occur
         Thread.Sleep(100);

         if (ADBRead32Bit("whoami").Trim() == "root")
         {
            System.Console.WriteLine($"Device State after Root: {device.State} ");
            success = true;
         }
         else
         {
            throw new Exception("ADB cannot start as root.");
         }

         return success;
      }



      /// <summary>
      /// Binds to the first listed ADB device, makes sure the shell runs as root, replaces all port
      /// forwards with one from tcpPort to device port 8001, then probes the daemon and uploads and
      /// starts it if it does not answer. It returns false on any error, posting the message, and
      /// sets ADBConnected only on success.
      /// </summary>
      public bool ADBSetup()
      {
         var success = true;
         try
         {
            if (AdbClient.Instance.GetDevices().Count > 0)
            {
               device = AdbClient.Instance.GetDevices().First();
               Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                  $"Connected to device: {device.Serial} - {device.State}"));
               Console.WriteLine($"Device State ${device.State} ");

               // Check for root
               if ((ADBRead32Bit("whoami").Trim() != "root") && !ADBRequestRoot())
               {
                  // Reached only if whoami is not root and ADBRequestRoot returns false.
                  // ADBRequestRoot either returns true or throws, and its exception also lands in
                  // the outer catch.
                  throw new Exception("ADB tool requires root access on device. Daemon cannot be started.");

               }
               
               // Existing forwards are removed first so that tcpPort reaches the new forward.
               var currentFwd = AdbClient.Instance.ListForward(device);
               if (currentFwd.Count() > 0)
               {
                  Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "Reversing old forwards"));
                  AdbClient.Instance.RemoveAllForwards(device);
                  Thread.Sleep(100);
               }

               AdbClient.Instance.CreateForward(device, tcpPort, 8001);

               var bFoundDaemon = false;
               var attempts = 0;
               // Attempts are counted before each try, and the limit check runs first, so up to 21
               // probes are made before the setup fails.
               while (!bFoundDaemon)
               {
                  if (attempts > 20)
                  {
                     throw new Exception("evdezo daemon cannot be started.");
                  }

                  attempts++;
                  try
                  {
                     var resp = new byte[NUM_OF_REGISTERS +1];
                     using (tcpClient = new TcpClient(tcpServer, tcpPort))
                     {
                        using (var ns = tcpClient.GetStream())
                        {
                           ns.WriteTimeout = 1000;
                           ns.ReadTimeout = 1000;
                           // The probe sends a single zero byte and expects 1 as the first reply
                           // byte. Timeouts of one second bound each write and read.
                           ns.Write(new byte[1], 0,1); // Echo Back Setup
                           ns.Read(resp,0,resp.Length);
                           if (resp[0] != 1)
                           {
                              throw new Exception("evdezo daemon is not running.");
                           }

                           ns.Close();
                        }
                     }
                     bFoundDaemon = true;
                  }
                  catch (Exception)
                  {
                     Console.WriteLine($"Failed attempt {attempts}");
                     Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "Starting evdezo daemon on ADB device."));
                     // Recovery removes the forward, pushes the daemon file from APP_DATA_DIR,
                     // waits until ls reports the file, runs it, then recreates the forward before
                     // the next probe.
                     AdbClient.Instance.RemoveAllForwards(device);

                     ADBUploadFile(APP_DATA_DIR + "evdezo", "/data/local/tmp/evdezo");
                     while(ADBRead32Bit("ls '/data/local/tmp/evdezo'").Trim() == "")
                     {
                        Console.WriteLine(ADBRead32Bit("ls '/data/local/tmp/evdezo'"));
                        Thread.Sleep(50);
                     }

                     System.Console.WriteLine(ADBRead32Bit("'/data/local/tmp/evdezo'"));
                     // The waits grow with each attempt: 0 ms around the forward on the first
                     // attempt, 100 ms each on the second, 200 ms each on the third.
                     Thread.Sleep(100 * (attempts-1));
                     AdbClient.Instance.CreateForward(device, tcpPort, 8001);
                     Thread.Sleep(100 * (attempts-1));

                  }
               }

            }
            else
            {
               throw new Exception("No ADB device found!");
            }
         }
         catch (Exception e)
         {
            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ERROR - " + e.Message));
            return false;
         }

         // Only a completed probe reaches here, so ADBConnected means the daemon answered the echo
         // probe.
         ADBConnected = true;
         Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.ADBConnected,
            $"Device: VID (0x{VID_ADB.ToString("X4")}) PID (0x{PID_ADB.ToString("X4")}) | MODE: ADB"));
         Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.ADBConnected, "True"));

         return true;
      }

      private void ADBDownloadFile(string remote, string local)
      {
         var endpoint = new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, AdbClient.AdbServerPort);
         using (var service = new SyncService(new AdbSocket(endpoint), device))
         using (var stream = File.OpenWrite(local))
         {
            service.Pull(remote, stream, null, CancellationToken.None);
         };
      }

      /// <summary>
      /// Pushes a local file to the device path through the ADB sync service on the local ADB
      /// server port, using the device chosen by ADBSetup or ADBRequestRoot.
      /// </summary>
      private void ADBUploadFile(string local, string remote)
      {
         var endpoint = new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, AdbClient.AdbServerPort);
         using (var service = new SyncService(new AdbSocket(endpoint), device))
         using (var stream = File.OpenRead(local))
         {
            service.Push(stream, remote, 444, DateTime.Now, null, CancellationToken.None);
         };
      }

      /// <summary>
      /// Runs a shell command on the current device and returns its captured text output. A null
      /// command is sent as an empty one. The receiver is replaced first so the output holds only
      /// this command.
      /// </summary>
      private string ADBRead32Bit(string cmd)
      {
         receiver = new ConsoleOutputReceiver();
         AdbClient.Instance.ExecuteRemoteCommand(cmd ?? "", device, receiver);
         return receiver.ToString();
      }

      /// <summary>
      /// Sends request to the daemon and reads one reply into response over a fresh loopback
      /// connection per try. On any exception it runs ADBSetup and tries again, up to three tries.
      /// When every try fails, it returns without touching response, which is why callers preset
      /// response[0] to 0xFF.
      /// </summary>
      public void TCPWrite(byte[] request, ref byte[] response)
      {
         var tries = 3;

         // The post-decrement runs the body with tries at 3, 2 and 1, giving three connection
         // attempts.
         while (tries-- != 0)
         {
            try
            {
               using (tcpClient = new TcpClient(tcpServer, tcpPort))
               {
                  using (var ns = tcpClient.GetStream())
                  {
                     ns.WriteTimeout = 1000;
                     ns.ReadTimeout = 1000;
                     ns.Write(request, 0, request.Length);
                     // A single Read call fills response with whatever bytes arrive first, up to
                     // its length. Bytes not received keep their previous values.
                     ns.Read(response, 0, response.Length);

                     ns.Close();
                  }
               }
               return;
            }
            catch (Exception e)
            {
               // ADBSetup rebuilds the forward and restarts the daemon if needed before the next
               // try. Its result is not checked, so the retry runs either way.
               ADBSetup();
            }
         }
      }
      #endregion

      #region Static Members

      /// <summary>
      ///   Parses hex values form I2C commands
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      public static byte FromHex(string value)
      {
         // "0x"-prefixed text is parsed as hex and anything else as decimal: "0x1F" and "31" both
         // give 31. "1F" without the prefix throws FormatException, and "300" throws
         // OverflowException because the result must fit in a byte.
         if (value.Contains("0x"))
         {
            return byte.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber);
         }
         else
         {
            return byte.Parse(value, System.Globalization.NumberStyles.Integer);
         }
      }

      #endregion
   }
}
