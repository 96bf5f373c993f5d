/*
 * Moves register values between an I2C-controlled chip and S2M script files, using the
 * I2CRegisterModel, RegisterListModel and ConfigurationModel taken from the service locator.
 * Import picks a script, by dialog when no name is given, and LoadS2MFile replays it line by line
 * through CustomI2CCommand. Export reads registers back with ReadRegister and writes them as "w
 * <reg> 0x<val>;" lines, and the register set and order depend on ChipMode. Refresh builds or
 * reuses the register list, tells each given view model to re-raise its properties, and reports
 * progress over the Messenger. Status and errors go out as NotificationMessage instances rather
 * than exceptions, and static helpers convert between decimal, hex and binary text.
 */
using welvivel.NormeLin.Logic.UI.Types;

using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using static welvivel.NormeLin.Logic.UI.Models.I2CRegisterModel;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// Holds no register values itself: every read and write goes through _i2CRegisterModel, so the
    /// ChipMode held there decides the register layout used by both load and save.
    /// </summary>
    public class LogicCoreModel
    {
        /// <summary>
        /// Lines written unchanged after the registers when saving in SOLTALOR mode, by both
        /// SaveS2MFile overloads, and never filtered against defaults; nothing in this class adds
        /// to it.
        /// </summary>
        public List<string> THD_76 = new List<string>();

        /// <summary>
        /// I2CRegisterModel, RegisterListModel and ConfigurationModel must be registered with the
        /// service locator before this model is built; the same instances are kept for the object's
        /// lifetime.
        /// </summary>
        public LogicCoreModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _registerListModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<RegisterListModel>();
            _configurationModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<ConfigurationModel>();
        }
        #region Methods
        /// <summary>
        /// Declared async void, so callers cannot await it and get no completion signal. Each
        /// Task.Delay(10) yields control between steps before the next progress message is sent.
        /// </summary>
        public async void Refresh(ObservableCollection<RegisterListModel> list, Type[] modules)
        {
            // These three settings are applied before the re-entry check, so a call that returns
            // early still leaves them set. Only a call that runs to the end puts PrintDebugMsg
            // back to true and RegisterListUpdate back to SINGLE, and RefreshADB stays ALL
            // afterwards.
            _i2CRegisterModel.PrintDebugMsg = false;
            _i2CRegisterModel.RegisterListUpdate = RegisterListUpdate.REFRESH;
            _i2CRegisterModel.RefreshADB = ADBRead.ALL;

            // Blocks a second Refresh from starting while an earlier one is suspended at an await;
            // the flag is cleared only at the end of the run.
            if (_IsUpdating)
            {
                return;
            }

            _IsUpdating = true;

            int progress = 0;

            if (list.Count == 0)
            {
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Creating Register List"));
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, progress.ToString()));
                await Task.Delay(10);

                // Creates 0x100 entries named "Register 0" to "Register 255"; GetIndexFromName
                // turns such a name back into its number.
                for (int i = 0; i < 0x100; i++)
                {
                    list.Add(new RegisterListModel { Name = $"Register {i}" });
                }
            }
            else
            {
                foreach (var item in list)
                {
                    item.Name = item.Name;
                }
            }

            foreach (var module in modules)
            {
                // This is integer division. With 3 modules each step adds 33, so progress reaches
                // 99 and the final "100" message below completes it. With more than 100 modules
                // each step adds 0. An empty array skips the loop, so no division by zero occurs.
                progress += 100 / modules.Length;
                (CommonServiceLocator.ServiceLocator.Current.GetInstance(module) as GalaSoft.MvvmLight.ViewModelBase).RaisePropertyChanged(string.Empty);
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, progress.ToString()));
                await Task.Delay(10);
            }

            // Runs only after every module has been notified. The empty TaskStatus message that
            // follows clears the status text.
            _registerListModel.UpdateRegisterList();
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, string.Empty));
            Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "100"));
            _IsUpdating = false;
            _i2CRegisterModel.PrintDebugMsg = true;
            _i2CRegisterModel.RegisterListUpdate = RegisterListUpdate.SINGLE;
        }

        /// <summary>
        /// Returns false only when an exception is thrown. A script that LoadS2MFile rejects still
        /// returns true after posting the "Could not load" message. Writes are sent with
        /// confirmWrites false.
        /// </summary>
        public bool Import(string fileName = null, bool debugReadback = true)
        {
            try
            {
                // Without a name the user picks a file. If the dialog is cancelled, fileName stays
                // null and StreamReader inside LoadS2MFile throws ArgumentNullException. The catch
                // below then reports it and returns false.
                if (fileName == null)
                {
                    var openFileDialog = new OpenFileDialog
                    {
                        Title = "Select Custom I2C Script File",
                        Filter = "S2M script|*.s2m"
                    };

                    // If the stored folder no longer exists, the dialog opens in its own default
                    // location.
                    if (Directory.Exists(_configurationModel.ImportS2MDirectory))
                    {
                        openFileDialog.InitialDirectory = _configurationModel.ImportS2MDirectory;
                    }

                    if (openFileDialog.ShowDialog() == true)
                    {
                        fileName = openFileDialog.FileName;
                        // The chosen folder is stored before the file is parsed, so the next
                        // import dialog opens there even if this load fails.
                        _configurationModel.ImportS2MDirectory = Path.GetDirectoryName(openFileDialog.FileName);
                    }
                }

                if (LoadS2MFile(fileName, false, debugReadback))
                {
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Success! Loaded file: {fileName}"));
                }
                else
                {
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Could not load file: {fileName}"));
                }

            }
            catch (Exception exe)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"ERROR - S2m File failed to load. Exception: {exe.Message}"));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets RefreshADB to ALL, asks for a target file and writes every register through
        /// SaveS2MFile. Cancelling the dialog does nothing. Any exception, including I/O errors
        /// from StreamWriter, becomes a DebugMessage and is not rethrown.
        /// </summary>
        public void Export()
        {
            _i2CRegisterModel.RefreshADB = ADBRead.ALL;

            var saveFileDialog = new SaveFileDialog
            {
                Title = "Select Custom I2C Script File",
                Filter = "S2M script|*.s2m"
            };

            if (Directory.Exists(_configurationModel.ExportS2MDirectory))
            {
                saveFileDialog.InitialDirectory = _configurationModel.ExportS2MDirectory;
            }

            try
            {
                if (saveFileDialog.ShowDialog() == true)
                {
                    if (SaveS2MFile(saveFileDialog.FileName))
                    {
                        Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Success! Exported file: {saveFileDialog.SafeFileName}"));
                    }
                    else
                    {
                        throw new Exception($"Could not load file: {saveFileDialog.SafeFileName}");
                    }

                    // Reached only after a save, so a failed export leaves the remembered
                    // directory unchanged.
                    _configurationModel.ExportS2MDirectory = Path.GetDirectoryName(saveFileDialog.FileName);
                }
            }
            catch (Exception exe)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"ERROR - S2m File failed to export. Exception: {exe.Message}"));
            }
        }
        /// <summary>
        /// Follows the same flow as Export() but filters lines through DEFAULT_VALUES. With
        /// DIFFERENT_FROM_DEFAULT true, a register line is written only when its exact text is not
        /// in the list, so the file holds just the registers that differ. With false, every line is
        /// written.
        /// </summary>
        public void Export(List<string> DEFAULT_VALUES, bool DIFFERENT_FROM_DEFAULT)
        {
            _i2CRegisterModel.RefreshADB = ADBRead.ALL;

            var saveFileDialog = new SaveFileDialog
            {
                Title = "Select Custom I2C Script File",
                Filter = "S2M script|*.s2m"
            };

            if (Directory.Exists(_configurationModel.ExportS2MDirectory))
            {
                saveFileDialog.InitialDirectory = _configurationModel.ExportS2MDirectory;
            }

            try
            {
                if (saveFileDialog.ShowDialog() == true)
                {
                    if (SaveS2MFile(saveFileDialog.FileName, DEFAULT_VALUES, DIFFERENT_FROM_DEFAULT))
                    {
                        Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Success! Exported file: {saveFileDialog.SafeFileName}"));
                    }
                    else
                    {
                        throw new Exception($"Could not save file: {saveFileDialog.SafeFileName}");
                    }

                    _configurationModel.ExportS2MDirectory = Path.GetDirectoryName(saveFileDialog.FileName);
                }
            }
            catch (Exception exe)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"ERROR - S2M File failed to export. Exception: {exe.Message}"));
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Joins every digit in the string, wherever it sits, and parses the result. "Register 12"
        /// gives 12, "R1_2" also gives 12, and a name with no digits gives -1. A digit run too long
        /// for int makes int.Parse throw OverflowException.
        /// </summary>
        public static int GetIndexFromName(string propName)
        {
            string digits = string.Empty;
            int val = -1;

            for (int z = 0; z < propName.Length; z++)
            {
                if (char.IsDigit(propName[z]))
                {
                    digits += propName[z];
                }
            }

            if (digits.Length > 0)
            {
                val = int.Parse(digits);
            }

            return val;
        }

        /// <summary>
        /// Accepts only 0-9, a-f and A-F, so a "0x" prefix fails on the 'x'. An empty sequence
        /// returns true.
        /// </summary>
        public static bool IsHex(IEnumerable<char> chars)
        {
            foreach (char c in chars)
            {
                bool isHex = (c >= '0' && c <= '9') ||
                             (c >= 'a' && c <= 'f') ||
                             (c >= 'A' && c <= 'F');

                if (!isHex)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// In decimal mode a '-' is accepted at any position and any number of times, so "1-2" and
        /// "--" both pass. In binary mode only '0' and '1' pass. An empty sequence returns true.
        /// </summary>
        public static bool IsNumeric(IEnumerable<char> chars, bool binary = false)
        {
            foreach (char c in chars)
            {
                bool isDigit;
                if (c == '-')
                {
                    isDigit = !binary;
                }
                else
                {
                    isDigit = binary ? (c == '0') || (c == '1') : (c >= '0' && c <= '9');
                }

                if (!isDigit)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Output is uppercase with no padding: 10 gives "0xA" and 255 gives "0xFF". A negative
        /// value prints its 32-bit two's complement, so -1 gives "0xFFFFFFFF".
        /// </summary>
        public static string ToHex(int value)
        {
            return $"0x{value:X}";
        }

        /// <summary>
        /// Searches for "0x" anywhere in the string but always strips the first two characters, so
        /// the prefix has to lead. "0x1F" gives 31, and "200" is read as decimal 200. Values above
        /// 255 throw OverflowException. An uppercase "0X" goes to the decimal branch and throws
        /// FormatException.
        /// </summary>
        public static byte FromHex(string value)
        {
            if (!value.Contains("0x"))
            {
                return byte.Parse(value, System.Globalization.NumberStyles.Integer);
            }
            else
            {
                return byte.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// Follows the same rules as FromHex but returns an int, so "0xFF" gives 255 and "-5"
        /// parses as decimal -5.
        /// </summary>
        public static int FromHex32(string value)
        {
            if (!value.Contains("0x"))
            {
                return int.Parse(value, System.Globalization.NumberStyles.Integer);
            }
            else
            {
                return int.Parse(value.Substring(2), System.Globalization.NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// Builds exactly eight bits by subtracting 128, 64 and so on down to 1 whenever the
        /// remainder stays non-negative, so 5 gives "0b00000101". Values above 255 set every bit
        /// (300 gives "0b11111111"), and negative values give all zeros.
        /// </summary>
        public static string ToBinary(int value)
        {
            string binary = string.Empty;

            for (int i = 7; i >= 0; i--)
            {
                if (value - (byte)Math.Pow(2, i) >= 0)
                {
                    binary += "1";
                    value -= (byte)Math.Pow(2, i);
                }
                else
                {
                    binary += "0";
                }
            }
            return $"0b{binary}";
        }

        /// <summary>
        /// Drops the first two characters when "0b" appears, then reads exactly eight characters,
        /// most significant bit first. Only '1' sets a bit, and any other character counts as 0.
        /// "0b00000101" gives 5. A string shorter than eight digits throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static byte FromBinary(string value)
        {
            byte integer = 0;

            if (value.Contains("0b"))
            {
                value = value.Substring(2);
            }

            for (int i = 0; i < 8; i++)
            {
                if (value[i] == '1')
                {
                    integer += (byte)(Math.Pow(2, 7 - i));
                }
            }

            return integer;
        }

        /// <summary>
        /// Registers 64 to 85 are refused when a script targets them with "w" in JALNOTRO mode.
        /// </summary>
        private static readonly List<int> ReadOnlyRegisters79 = new List<int> { 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85 };

        /// <summary>
        /// Replays a script in file order, one CustomI2CCommand call per line, and stops at the
        /// first refused line, so earlier lines stay applied. On refusal it returns false with a
        /// message naming the 1-based line number, which counts comment lines too. Exceptions from
        /// reading or parsing pass to the caller.
        /// </summary>
        private bool LoadS2MFile(string filename, bool confirmWrites = true, bool debugReadback = true)
        {
            uint line = 0;

            using (StreamReader sr = new StreamReader(filename))
            {
                while (!sr.EndOfStream)
                {
                    string fline = sr.ReadLine();
                    line++;

                    // Only spaces and tabs at the ends are removed; inner spacing is left for the
                    // split below and for CustomI2CCommand.
                    string format_line = fline.Trim(new char[] { ' ', '\t' });

                    // Lines starting with "//" are never sent to the chip. In SOLTALOR mode, a
                    // comment containing "_THD_COMP" is forwarded without its slashes as a SetTHD
                    // message.
                    if (format_line.StartsWith("//"))
                    {
                        if (_i2CRegisterModel.ChipMode == ChipMode.SOLTALOR)
                        {
                            if (format_line.Contains("_THD_COMP"))
                            {
                                // Replace removes every "//" in the line, not just the leading
                                // one, before the text becomes the SetTHD payload.
                                string value = format_line.Replace("//", "").Trim();
                                Messenger.Default.Send(new NotificationMessage<LogicCoreModelMessage>(LogicCoreModelMessage.SetTHD, $"{value}"));
                            }
                        }
                        continue;
                    }

                    // Everything from the first ';' onward is dropped, so "w 10 0x05;" reaches the
                    // chip as "w 10 0x05". A blank line still goes to CustomI2CCommand as an empty
                    // string.
                    if (format_line.Contains(";"))
                    {
                        format_line = format_line.Substring(0, format_line.IndexOf(";"));
                    }

                    if (_i2CRegisterModel.ChipMode == ChipMode.JALNOTRO)
                    {
                        // The line is split on single spaces, and the second token of a "w" line
                        // is parsed as a decimal register. This matches the decimal numbers
                        // SaveS2MFile writes, so "w 64 0x00" is refused through
                        // ReadOnlyRegisters79. A "0x40" token or a double space makes
                        // Convert.ToInt32 throw FormatException, and a lone "w" throws
                        // IndexOutOfRangeException. Lines that do not start with "w" keep
                        // primaryReg 0 and pass the check.
                        var splits = format_line.Split(' ');
                        int primaryReg = 0;

                        if (splits[0].ToString().ToLower() == "w")
                        {
                            primaryReg = Convert.ToInt32(splits[1]);
                        }

                        // The read-only test runs first, so a refused register never reaches
                        // CustomI2CCommand; either failure ends the load.
                        if (ReadOnlyRegisters79.Contains(primaryReg) || !_i2CRegisterModel.CustomI2CCommand(format_line, confirmWrites, debugReadback))
                        {
                            Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Line {line} in {filename}"));
                            return false;
                        }
                    }
                    else if (!_i2CRegisterModel.CustomI2CCommand(format_line, confirmWrites, debugReadback))
                    {
                        Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Line {line} in {filename}"));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reads each register for the current ChipMode and writes it with the register in decimal
        /// and the value as two uppercase hex digits, so register 10 holding 5 gives "w 10 0x05;".
        /// StreamWriter overwrites an existing file. This method returns true whenever it
        /// completes; errors can appear only as exceptions.
        /// </summary>
        private bool SaveS2MFile(string filename)
        {
            using (StreamWriter sw = new StreamWriter(filename))
            {
                // One buffer is shared by every ReadRegister call, and each line is formatted from
                // the value it holds right after its read.
                byte i = 0;

                // _numberOfRegisters is read only by the final else branch below; the SOLTALOR,
                // JALNOTRO, OBVOVEX, ZALTERIO and PELDANEX branches use their own fixed ranges.
                // The zero value of ChipMode is tested before any named mode, and modes not listed
                // get 256, which covers registers 0 to 255.
                if (_i2CRegisterModel.ChipMode == default(ChipMode))
                {
                    _numberOfRegisters = 171;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ES9260)
                {
                    _numberOfRegisters = 142;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.DALBEZA)
                {
                    _numberOfRegisters = 60;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.JALNOTRO)
                {
                    _numberOfRegisters = 202;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.OBVOVEX)
                {
                    _numberOfRegisters = 207;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ES9038PRO)
                {
                    _numberOfRegisters = 64;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.TELVILIO035)
                {
                    _numberOfRegisters = 55;
                }
                else
                {
                    _numberOfRegisters = 256;
                }

                // Writes registers 0xC0-0xCB (12 lines) with an extra "0x48" token, then 0x00-0xA8
                // (169 lines), then the THD_76 lines.
                if (_i2CRegisterModel.ChipMode == ChipMode.SOLTALOR)
                {
                    for (int reg = 0xC0; reg < 0xCC; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w 0x48 {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x00; reg < 0xA9; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    foreach (var item in THD_76)
                    {
                        sw.WriteLine($"{item}");
                    }
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.JALNOTRO)
                {
                    // Registers 0x3D to 0x7F are never saved in JALNOTRO mode.
                    for (int reg = 0x00; reg < 0x3D; reg++) // Register 0x00-0x3C
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x80; reg <= 0xC9; reg++) // Register 0x80-0xC9
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.OBVOVEX)
                {
                    // Writes 15 registers, 0xC0-0xCE, with a "0x98" token, then 165 registers,
                    // 0x00-0xA4.
                    for (int reg = 0xC0; reg < 0xCF; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x00; reg < 0xA5; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ZALTERIO)
                {
                    // 0xC3 is skipped in this loop and written after the rest of the 0xC0-0xCB
                    // block, three times with the same value, so a load sends it last in this
                    // group, three times in a row.
                    for (int reg = 0xC0; reg <= 0xCB; reg++)
                    {
                        if (reg == 0xC3)
                        {
                            continue;
                        }

                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    _i2CRegisterModel.ReadRegister((byte)0xC3, ref i);
                    sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                    sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                    sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");

                    // Writes 88 registers, 0x01 to 0x58. Register 0x00 is not read back and gets
                    // only the fixed write at the end.
                    for (int reg = 0x01; reg <= 0x58; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    // These fixed writes come after the read-back values, so on load they run last
                    // and replace them. Register 0x2C, written as decimal 44, gets 0x50, then
                    // 0x4F, then 0x40, and register 0 gets 0x3E.
                    sw.WriteLine($"w {0x2C} 0x{0x50:X2};");
                    sw.WriteLine($"w {0x2C} 0x{0x4F:X2};");
                    sw.WriteLine($"w {0x2C} 0x{0x40:X2};");
                    sw.WriteLine($"w {0x00} 0x{0x3E:X2};");
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.PELDANEX)
                {
                    // Both loops are inclusive: 13 registers 0xC0-0xCC with "0x98", then 66
                    // registers, 0 to 65 (0x41).
                    for (int reg = 0xC0; reg <= 0xCC; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x00; reg <= 65; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
                else
                {
                    // Covers registers 0 to _numberOfRegisters - 1, for example 0-63 for
                    // ES9038PRO. The byte cast keeps every value, since the largest reg is 255.
                    for (int reg = 0x00; reg < _numberOfRegisters; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the same kind of lines as SaveS2MFile(string), but each register line is matched
        /// against DEFAULT_VALUES by exact text, so list entries must use this exact format. With
        /// DIFFERENT_FROM_DEFAULT true, "w 10 0x05;" in the list hides register 10 when it reads 5,
        /// while "w 0xA 0x05;" or "w 10 0x5;" would not. THD_76 lines and the fixed trailing writes
        /// are always written.
        /// </summary>
        private bool SaveS2MFile(string filename, List<string> DEFAULT_VALUES, bool DIFFERENT_FROM_DEFAULT)
        {
            using (StreamWriter sw = new StreamWriter(filename))
            {
                byte i = 0;

                if (_i2CRegisterModel.ChipMode == default(ChipMode))
                {
                    _numberOfRegisters = 171;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ES9260)
                {
                    _numberOfRegisters = 142;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.DALBEZA)
                {
                    _numberOfRegisters = 60;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.JALNOTRO)
                {
                    _numberOfRegisters = 202;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.OBVOVEX)
                {
                    _numberOfRegisters = 207;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ES9038PRO)
                {
                    _numberOfRegisters = 64;
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.TELVILIO035)
                {
                    _numberOfRegisters = 55;
                }
                else
                {
                    _numberOfRegisters = 256;
                }

                if (_i2CRegisterModel.ChipMode == ChipMode.SOLTALOR)
                {
                    for (int reg = 0xC0; reg < 0xCC; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        // The test passes when the line is not a default or when filtering is off,
                        // so DIFFERENT_FROM_DEFAULT false writes every line.
                        if (!DEFAULT_VALUES.Contains($"w 0x48 {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w 0x48 {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x00; reg < 0xA9; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    foreach (var item in THD_76)
                    {
                        sw.WriteLine($"{item}");
                    }
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.JALNOTRO)
                {
                    for (int reg = 0x00; reg < 0x3D; reg++) // Register 0x00-0x3C
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x80; reg <= 0xC9; reg++) // Register 0x80-0xC9
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.OBVOVEX)
                {
                    // Unlike SaveS2MFile(string), this OBVOVEX branch skips 0xC3 in the 0xC0-0xCE
                    // loop and writes it afterwards three times. It then writes 0xC2 a second
                    // time, followed by registers 0x01-0xA4, leaving out 0x00.
                    for (int reg = 0xC0; reg < 0xCF; reg++)
                    {
                        if (reg == 0xC3)
                        {
                            continue;
                        }

                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w 0x98 {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    _i2CRegisterModel.ReadRegister((byte)0xC3, ref i);
                    // The three 0xC3 lines share one check, so they are either all written or all
                    // left out.
                    if (!DEFAULT_VALUES.Contains($"w 0x98 {0xC3} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                    {
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                    }

                    // 0xC2 was already handled in the loop; this second read writes it again after
                    // 0xC3, subject to the same default check.
                    _i2CRegisterModel.ReadRegister((byte)0xC2, ref i);
                    if (!DEFAULT_VALUES.Contains($"w 0x98 {0xC2} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                        sw.WriteLine($"w 0x98 {0xC2} 0x{i:X2};");

                    for (int reg = 0x01; reg < 0xA5; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    // These trailing writes are never filtered: register 0x5C (decimal 92) gets
                    // 0x10, then 0x0F, then 0x00, and register 0 gets 0x02, all after the
                    // read-back lines.
                    sw.WriteLine($"w {0x5C} 0x{0x10:X2};");
                    sw.WriteLine($"w {0x5C} 0x{0x0F:X2};");
                    sw.WriteLine($"w {0x5C} 0x{0x00:X2};");
                    sw.WriteLine($"w {0x00} 0x{0x02:X2};");
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.ZALTERIO)
                {
                    // Uses the same register order as the ZALTERIO branch of SaveS2MFile(string);
                    // each read-back line is filtered, and the four fixed writes at the end are
                    // always kept.
                    for (int reg = 0xC0; reg <= 0xCB; reg++)
                    {
                        if (reg == 0xC3)
                        {
                            continue;
                        }

                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w 0x98 {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    _i2CRegisterModel.ReadRegister((byte)0xC3, ref i);
                    if (!DEFAULT_VALUES.Contains($"w 0x98 {0xC3} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                    {
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                        sw.WriteLine($"w 0x98 {0xC3} 0x{i:X2};");
                    }

                    for (int reg = 0x01; reg <= 0x58; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                    sw.WriteLine($"w {0x2C} 0x{0x50:X2};");
                    sw.WriteLine($"w {0x2C} 0x{0x4F:X2};");
                    sw.WriteLine($"w {0x2C} 0x{0x40:X2};");
                    sw.WriteLine($"w {0x00} 0x{0x3E:X2};");
                }
                else if (_i2CRegisterModel.ChipMode == ChipMode.PELDANEX)
                {
                    for (int reg = 0xC0; reg <= 0xCC; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w 0x98 {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w 0x98 {reg} 0x{i:X2};");
                    }

                    for (int reg = 0x00; reg <= 65; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }
                }
                else
                {
                    // With filtering on and every register at its default value, no line is
                    // written and the file is left empty.
                    for (int reg = 0x00; reg < _numberOfRegisters; reg++)
                    {
                        _i2CRegisterModel.ReadRegister((byte)reg, ref i);
                        if (!DEFAULT_VALUES.Contains($"w {reg} 0x{i:X2};") || !DIFFERENT_FROM_DEFAULT)
                            sw.WriteLine($"w {reg} 0x{i:X2};");
                    }

                }
            }
            return true;
        }
        #endregion Static Methods

        #region Private Fields

        /// <summary>
        /// ChipMode on this instance decides every save layout and whether the JALNOTRO read-only
        /// check applies during load.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        private RegisterListModel _registerListModel;
        private ConfigurationModel _configurationModel;
        /// <summary>
        /// Set at the start of a Refresh run and cleared at its end.
        /// </summary>
        private bool _IsUpdating;
        /// <summary>
        /// Working value set by both SaveS2MFile overloads just before it is used; it carries
        /// nothing from one save to the next.
        /// </summary>
        private int _numberOfRegisters;
        #endregion
    }
}
