/*
 * Keeps the application's settings in memory and mirrors them to a text file in the machine-wide
 * application data folder: folder choices, theme and accent numbers, a USB flag, a live-data
 * recording interval and eight ADC integers. A separate playlist file sits beside it. The
 * constructor loads the file, and after that every setter rewrites the whole file through
 * UpdateConfigurationFile, so the disk copy follows each single change. Each line of the file is a
 * value followed by " // " and a label, and reading picks fields by that label text rather than by
 * line position. A missing file, or one that fails to parse, is replaced by a file written from
 * the values held at that moment.
 */
using System;
using System.IO;
using System.Windows;

namespace welvivel.NormeLin.Logic.UI.Models
{
    public class ConfigurationModel
    {
        /// <summary>
        /// Full path of the settings file. UpdateConfigurationFile creates its folder when it is
        /// missing, and the playlist file lives in the same folder.
        /// </summary>
        private string _config_dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaNor\\NormeLin\\SPASuite.cfg";
        /// <summary>
        /// The playlist methods never create this folder themselves. They depend on construction
        /// having already found the settings file there or written it, which creates the folder.
        /// </summary>
        private string _playlist_dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaNor\\NormeLin\\Playlist.cfg";
        /// <summary>
        /// These defaults apply until a file line replaces them. Music starts in the user's My
        /// Music folder and the other folders in the user's documents folder.
        /// </summary>
        private string _musicDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
        private string _speakerProfileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _tuningProfileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _firmwareUploadDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _firmwareCompareDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _customS2MDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _importS2MDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _exportS2MDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string _storeRegisterDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Theme and accent are stored as plain integers, and nothing here checks their range, so
        /// whatever number the file holds is kept.
        /// </summary>
        private int _accentColor = 7;
        private int _themeColor = 1;
        /// <summary>
        /// Interval in milliseconds, as the label written to the file states.
        /// </summary>
        private int _liveDataRecordInterval = 25;
        private bool _keepUSBEnabled = false;

        //HW measurement
        private int _aDC1_C2_76;
        /// <summary>
        /// The eight ADC values have no initializer, so they stay 0 until a file line sets them,
        /// and a newly written file holds zeros for all of them.
        /// </summary>
        private int _aDC1_C3_76;
        private int _aDC2_C2_76;
        private int _aDC2_C3_76;
        private int _aDC3_C2_76;
        private int _aDC3_C3_76;
        private int _aDC4_C2_76;
        private int _aDC4_C3_76;

        /// <summary>
        /// Loading runs in the constructor, so each new instance touches the file system. It either
        /// holds the file's values or has just written the defaults to disk.
        /// </summary>
        public ConfigurationModel()
        {
            ReadConfigDirFile();
        }
        /// <summary>
        /// Private, unlike the other folders, so it is set only from the file, yet its setter still
        /// rewrites the file like the public ones.
        /// </summary>
        private string MusicDirectory
        {
            get
            {
                return _musicDirectory;
            }
            set
            {
                _musicDirectory = value;
                UpdateConfigurationFile();
            }
        }

        /// <summary>
        /// Each setter here and below writes the whole file, so assigning several settings in a row
        /// rewrites the file once per assignment.
        /// </summary>
        public string SpeakerProfileDirectory
        {
            get
            {
                return _speakerProfileDirectory;
            }
            set
            {
                _speakerProfileDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string TuningProfileDirectory
        {
            get
            {
                return _tuningProfileDirectory;
            }
            set
            {
                _tuningProfileDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string FirmwareUploadDirectory
        {
            get
            {
                return _firmwareUploadDirectory;
            }
            set
            {
                _firmwareUploadDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string FirmwareCompareDirectory
        {
            get
            {
                return _firmwareCompareDirectory;
            }
            set
            {
                _firmwareCompareDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string CustomS2MDirectory
        {
            get
            {
                return _customS2MDirectory;
            }
            set
            {
                _customS2MDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string ImportS2MDirectory
        {
            get
            {
                return _importS2MDirectory;
            }
            set
            {
                _importS2MDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string ExportS2MDirectory
        {
            get
            {
                return _exportS2MDirectory;
            }
            set
            {
                _exportS2MDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public string StoreRegisterDirectory
        {
            get
            {
                return _storeRegisterDirectory;
            }
            set
            {
                _storeRegisterDirectory = value;
                UpdateConfigurationFile();
            }
        }

        public int AccentColor
        {
            get
            {
                return _accentColor;
            }
            set
            {
                _accentColor = value;
                UpdateConfigurationFile();
            }
        }

        public int ThemeColor
        {
            get
            {
                return _themeColor;
            }
            set
            {
                _themeColor = value;
                UpdateConfigurationFile();
            }
        }


        public bool KeepUSBEnabled
        {
            get
            {
                return _keepUSBEnabled;
            }
            set
            {
                _keepUSBEnabled = value;
                UpdateConfigurationFile();
            }
        }

        /// <summary>
        /// The setter stores any value; the 15 ms floor is applied only when the value comes from
        /// the file.
        /// </summary>
        public int LiveDataRecordInterval
        {
            get
            {
                return _liveDataRecordInterval;
            }
            set
            {
                _liveDataRecordInterval = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC1_C2_76
        {
            get
            {
                return _aDC1_C2_76;
            }
            set
            {
                _aDC1_C2_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC1_C3_76
        {
            get
            {
                return _aDC1_C3_76;
            }
            set
            {
                _aDC1_C3_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC2_C2_76
        {
            get
            {
                return _aDC2_C2_76;
            }
            set
            {
                _aDC2_C2_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC2_C3_76
        {
            get
            {
                return _aDC2_C3_76;
            }
            set
            {
                _aDC2_C3_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC3_C2_76
        {
            get
            {
                return _aDC3_C2_76;
            }
            set
            {
                _aDC3_C2_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC3_C3_76
        {
            get
            {
                return _aDC3_C3_76;
            }
            set
            {
                _aDC3_C3_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC4_C2_76
        {
            get
            {
                return _aDC4_C2_76;
            }
            set
            {
                _aDC4_C2_76 = value;
                UpdateConfigurationFile();
            }
        }

        public int ADC4_C3_76
        {
            get
            {
                return _aDC4_C3_76;
            }
            set
            {
                _aDC4_C3_76 = value;
                UpdateConfigurationFile();
            }
        }

        /// <summary>
        /// Writes one playlist entry per line and replaces any previous file. A null array makes
        /// File.WriteAllLines throw, and nothing here catches it.
        /// </summary>
        public void UpdatePlayListFile(string[] playList)
        {
            File.WriteAllLines(_playlist_dir, playList);
        }

        /// <summary>
        /// Returns null, not an empty array, when no playlist file exists, while an existing empty
        /// file yields an empty array, so callers tell the two apart by the null check.
        /// </summary>
        public string[] ReadPlayListFile()
        {
            if (File.Exists(_playlist_dir))
            {
                return File.ReadAllLines(_playlist_dir);
            }
            return null;
        }

        /// <summary>
        /// Writes the lines in a fixed order, but the reader does not depend on that order, since
        /// it picks each field by the label after its value; for example, a theme of 1 becomes "1
        /// // Theme".
        /// </summary>
        private void UpdateConfigurationFile()
        {
            try
            {
                // The writer opens the file for overwrite; the folder is created first on a new
                // machine.
                Directory.CreateDirectory(Path.GetDirectoryName(_config_dir));
                // StreamWriter with a path creates the file or truncates an existing one, so the
                // whole set of lines is written fresh each time.
                using (StreamWriter outputFile = new StreamWriter(_config_dir))
                {
                    // Each label here must keep the substring that ReadConfigDirFile searches for.
                    // Otherwise the next start cannot parse that line and rewrites the file,
                    // losing that value and every value written after it.
                    outputFile.WriteLine(MusicDirectory + " // Music Directory");
                    outputFile.WriteLine(SpeakerProfileDirectory + " // Speaker Model Directory");
                    outputFile.WriteLine(TuningProfileDirectory + " // Tuning Parameter Directory");
                    outputFile.WriteLine(FirmwareUploadDirectory + " // Firmware Upload Directory");
                    outputFile.WriteLine(FirmwareCompareDirectory + " // Firmware Compare Directory");
                    outputFile.WriteLine(CustomS2MDirectory + " // Custom .s2m file Directory");
                    outputFile.WriteLine(ImportS2MDirectory + " // Import .s2m file Directory");
                    outputFile.WriteLine(ExportS2MDirectory + " // Export .s2m file Directory");
                    outputFile.WriteLine(StoreRegisterDirectory + " // Store Register Settings Directory");
                    outputFile.WriteLine(ThemeColor.ToString() + " // Theme");
                    outputFile.WriteLine(AccentColor.ToString() + " // Style");
                    outputFile.WriteLine(KeepUSBEnabled.ToString() + " // Keep USB Enabled");
                    // The label has no space after "//", which does not matter because the reader
                    // only looks for "LiveData".
                    outputFile.WriteLine(LiveDataRecordInterval.ToString() + " //LiveData Recording intervals (units - ms)");
                    outputFile.WriteLine(ADC1_C2_76.ToString() + " // ADC1_C2");
                    outputFile.WriteLine(ADC1_C3_76.ToString() + " // ADC1_C3");
                    outputFile.WriteLine(ADC2_C2_76.ToString() + " // ADC2_C2");
                    outputFile.WriteLine(ADC2_C3_76.ToString() + " // ADC2_C3");
                    outputFile.WriteLine(ADC3_C2_76.ToString() + " // ADC3_C2");
                    outputFile.WriteLine(ADC3_C3_76.ToString() + " // ADC3_C3");
                    outputFile.WriteLine(ADC4_C2_76.ToString() + " // ADC4_C2");
                    outputFile.WriteLine(ADC4_C3_76.ToString() + " // ADC4_C3");
                }
            }
            catch (System.Exception e)
            {
                // Any I/O exception is shown in a dialog and then swallowed, so the in-memory
                // value stays set even when the disk copy was not updated.
                MessageBox.Show("Configuration file " + _config_dir + " was corrupted\n " + e.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Reads the file line by line, skipping lines that start with "//". Every other line must
        /// match one of the labels below, or parsing stops. Parsed values go through the property
        /// setters, so each recognised line also rewrites the file with the values gathered so far.
        /// Opening with FileShare.ReadWrite is what lets those rewrites open the file while this
        /// reader still holds it.
        /// </summary>
        private void ReadConfigDirFile()
        {
            if (File.Exists(_config_dir))
            {
                // Declared outside the try so the catch can reach it when parsing stops part-way.
                StreamReader musicDirReader = null;
                try
                {
                    using (System.IO.FileStream fileStream = new FileStream(_config_dir, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    {
                        using (musicDirReader = new StreamReader(fileStream))
                        {
                            while (!musicDirReader.EndOfStream)
                            {
                                string tmpStr = musicDirReader.ReadLine();
                                // An empty or blank line is not a comment and matches no label, so
                                // it falls through to the throw at the end and triggers a rewrite.
                                if (!tmpStr.StartsWith("//"))
                                {
                                    // The music folder is found by its whole label, so another
                                    // folder's path under My Music is not taken for it.
                                    if (tmpStr.Contains("// Music Directory"))
                                    {
                                        // The value ends at the first '/', so stored folder paths
                                        // must use backslashes. For "C:\Music // Music Directory"
                                        // the split gives "C:\Music " and Trim leaves "C:\Music".
                                        MusicDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Speaker Model"))
                                    {
                                        // All directory labels are tested before "Theme" and
                                        // "Style", so a folder path that happens to contain those
                                        // words is still matched by its own label first.
                                        SpeakerProfileDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Tuning Parameter"))
                                    {
                                        TuningProfileDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Firmware Upload"))
                                    {
                                        FirmwareUploadDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Firmware Compare"))
                                    {
                                        FirmwareCompareDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains(" Custom .s2m"))
                                    {
                                        CustomS2MDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains(" Import .s2m"))
                                    {
                                        ImportS2MDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains(" Export .s2m"))
                                    {
                                        ExportS2MDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Store Register Settings Directory"))
                                    {
                                        StoreRegisterDirectory = tmpStr.Split('/')[0].Trim();
                                    }
                                    else if (tmpStr.Contains("Theme"))
                                    {
                                        // A value that is not a number makes Convert.ToInt32 throw
                                        // FormatException. The catch then rewrites the file from
                                        // the values read so far plus defaults.
                                        ThemeColor = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("Style"))
                                    {
                                        AccentColor = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("LiveData"))
                                    {
                                        // No trim is needed here, because integer parsing accepts
                                        // the trailing space before "//". "10 //LiveData..."
                                        // parses to 10 and is then raised to 15.
                                        LiveDataRecordInterval = Convert.ToInt32(tmpStr.Split('/')[0]);
                                        // The property is assigned a second time, so the file is
                                        // written again and the clamped 15 is what ends up stored.
                                        if (LiveDataRecordInterval < 15) LiveDataRecordInterval = 15;
                                    }
                                    else if (tmpStr.Contains("ADC1_C2"))
                                    {
                                        // Each ADC label is its own substring, since "ADC1_C2"
                                        // never occurs in an ADC1_C3 line, so checking them in
                                        // this order cannot match the wrong one.
                                        ADC1_C2_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC1_C3"))
                                    {
                                        ADC1_C3_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC2_C2"))
                                    {
                                        ADC2_C2_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC2_C3"))
                                    {
                                        ADC2_C3_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC3_C2"))
                                    {
                                        ADC3_C2_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC3_C3"))
                                    {
                                        ADC3_C3_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC4_C2"))
                                    {
                                        ADC4_C2_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("ADC4_C3"))
                                    {
                                        ADC4_C3_76 = Convert.ToInt32(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else if (tmpStr.Contains("Keep USB Enabled"))
                                    {
                                        // Convert.ToBoolean accepts "True" or "False" in any
                                        // letter case, the form bool.ToString wrote. Any other
                                        // text throws and goes to the catch.
                                        KeepUSBEnabled = Convert.ToBoolean(tmpStr.Split('/')[0].TrimEnd());
                                    }
                                    else
                                    {
                                        // An unknown label aborts the whole read, and later lines
                                        // are never read. The rewrite in the catch therefore puts
                                        // defaults in place of every value that followed the
                                        // unrecognised line.
                                        throw new Exception("Unable to parse: " + tmpStr);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    musicDirReader?.Close();
                    // Rewriting replaces the unreadable file with one built from the defaults and
                    // whatever was parsed before the failure, so the next start reads it without
                    // error.
                    UpdateConfigurationFile();
                }
            }
            else
            {
                // No file yet: writing the defaults also creates the settings folder that the
                // playlist file relies on.
                UpdateConfigurationFile();
            }
        }
    }
}
