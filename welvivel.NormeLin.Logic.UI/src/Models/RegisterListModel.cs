using welvivel.NormeLin.Logic.UI.Types;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using static welvivel.NormeLin.Logic.UI.Models.I2CRegisterModel;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// A row of the register list ("Register i", showing the value of register i) and, as the
    /// instance registered in ViewModelLocator, the model that reads the chip's registers into the
    /// rows and exports them.
    /// </summary>
    public class RegisterListModel : ObservableObject
    {
        /// <summary>
        /// The values read by the last UpdateRegisterList are shared by every row, and every row is
        /// kept so that it can be told when they change.
        /// </summary>
        private static readonly byte[] _registerValues = new byte[NUM_OF_REGISTERS];
        private static readonly List<RegisterListModel> _rows = new List<RegisterListModel>();

        private string _name;

        public RegisterListModel()
        {
            _rows.Add(this);
        }

        /// <summary>
        /// The change is raised on every set, even to the same name, so that setting a row's name to
        /// itself refreshes the row.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// The value of the register numbered by the digits of Name ("Register 12" is register 12)
        /// at the last UpdateRegisterList; 0 for a name outside the registers.
        /// </summary>
        public byte Value
        {
            get
            {
                var index = _name == null ? -1 : LogicCoreModel.GetIndexFromName(_name);
                return index >= 0 && index < NUM_OF_REGISTERS ? _registerValues[index] : (byte)0;
            }
        }

        /// <summary>
        /// Reads every register through I2CRegisterModel, a failed read as 0, and raises Value on
        /// every row.
        /// </summary>
        public void UpdateRegisterList()
        {
            var i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();

            for (int reg = 0; reg < NUM_OF_REGISTERS; reg++)
            {
                byte value = 0;
                i2CRegisterModel.ReadRegister((byte)reg, ref value);
                _registerValues[reg] = value;
            }

            foreach (var row in _rows)
            {
                row.RaisePropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// Reads the registers afresh and saves them all as an S2M script, with the dialog and
        /// messages of LogicCoreModel's export.
        /// </summary>
        public void ExportCurrentState()
        {
            var configurationModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<ConfigurationModel>();

            // Forces a full read mode before the registers are sampled for saving.
            CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>().RefreshADB = ADBRead.ALL;
            UpdateRegisterList();

            var saveFileDialog = new SaveFileDialog
            {
                Title = "Select Custom I2C Script File",
                Filter = "S2M script|*.s2m"
            };

            if (Directory.Exists(configurationModel.ExportS2MDirectory))
            {
                saveFileDialog.InitialDirectory = configurationModel.ExportS2MDirectory;
            }

            try
            {
                if (saveFileDialog.ShowDialog() == true)
                {
                    SaveS2MFile(saveFileDialog.FileName);
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"Success! Exported file: {saveFileDialog.SafeFileName}"));

                    // The export folder is remembered only after a successful save.
                    configurationModel.ExportS2MDirectory = Path.GetDirectoryName(saveFileDialog.FileName);
                }
            }
            catch (Exception exe)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, $"ERROR - S2M File failed to export. Exception: {exe.Message}"));
            }
        }

        /// <summary>
        /// Writes the values of the last UpdateRegisterList, one line "w &lt;reg in decimal&gt;
        /// 0x&lt;value as two hex digits&gt;;" per register, as LogicCoreModel's export does.
        /// </summary>
        public void SaveS2MFile(string filename)
        {
            using (StreamWriter sw = new StreamWriter(filename))
            {
                for (int reg = 0; reg < NUM_OF_REGISTERS; reg++)
                {
                    sw.WriteLine($"w {reg} 0x{_registerValues[reg]:X2};");
                }
            }
        }
    }
}
