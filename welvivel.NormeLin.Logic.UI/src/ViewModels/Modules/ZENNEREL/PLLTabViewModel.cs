using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Drives the system and PLL register fields through the shared model, and keeps the sync PLL
    /// registers in a local byte cache written to a separately addressed device.
    /// </summary>
    public class PLLTabViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Members

        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Holds the layout of each sync field; SyncSetProperty also writes each field's last value
        /// back into it.
        /// </summary>
        private SyncRegisters _syncRegisters = new SyncRegisters();

        /// <summary>
        /// Local copy of the sync registers starting at register 128, so index 0 is register 128;
        /// it starts all zero and is never read back from the device.
        /// </summary>
        private byte[] _syncRegistersData = new byte[7];

        /// <summary>
        /// The device address used only for sync register writes.
        /// </summary>
        private byte _aOI2cDeviceAddress = 148;  //0x94 is default

        #endregion

        #region Constructors

        /// <summary>
        /// Needs I2CRegisterModel registered with the service locator before construction.
        /// </summary>
        public PLLTabViewModel()
        {
            //Get the i2c Register Model and store its ref
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();

            PLL_REGISTER_122_NAME = "Register 122: PLL CONFIGURATION 1";

            SYNC_REGISTER_128_NAME = "Register 128: SYNC PLL ENABLES AND VCO BIAS";
        }
        #endregion

        #region Sync PLL Register Requirements

        public string AOI2cDeviceAddress
        {
            // Shown as a two-digit hex string, for example 148 becomes "0x94".
            get { return "0x" + _aOI2cDeviceAddress.ToString("X2"); }
            // The parsing is done by LogicCoreModel.FromHex; this setter raises no change
            // notification.
            set { _aOI2cDeviceAddress = LogicCoreModel.FromHex(value); }
        }
        #endregion

        #region Register Property Members

        public string PLL_REGISTER_122_NAME { get; set; }

        public string SYNC_REGISTER_128_NAME { get; set; }

        /// <summary>
        /// Lives in the system register group rather than the PLL group, so it goes through
        /// SystemGetProperty.
        /// </summary>
        public bool MCU_CONFIGURE_PLL
        {
            get { return System.Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(System.Convert.ToByte(value)); }
        }

        public bool CP_PDB
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        public bool VCO_PDB
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        public bool DCD_BYPASS
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// Raw multi-bit PLL field, passed through unmapped.
        /// </summary>
        public int VCO_FREQ_BAND
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int VCO_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int CLK_IN_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int CLK_FB_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool CP_BIAS_SEL_MSB
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PLL_LOW_BW
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        public int PFD_DELAY_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_SEL_CLKIN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool USB_SEL_CLKIN
        {
            get { return System.Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(System.Convert.ToByte(value)); }
        }

        public int CP_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int CLK_OUT_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        /// <summary>
        /// Sync fields never touch the register model for reads; they report the local cache, which
        /// starts at zero until set through this view model.
        /// </summary>
        public bool SYNC_CP_PDB
        {
            get { return System.Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SYNC_VCO_PDB
        {
            get { return System.Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SYNC_DCD_BYPASS
        {
            get { return System.Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(System.Convert.ToByte(value)); }
        }

        public int SYNC_VCO_V2I_BIAS
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_VCO_V2I_CUR
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_CLK_IN_DIV
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_CLK_FB_DIV
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_PFD_DELAY_SEL
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_PLL_SEL_CLKIN
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public bool SYNC_USB_SEL_CLKIN
        {
            get { return System.Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(System.Convert.ToByte(value)); }
        }

        public int SYNC_CP_BIAS_SEL
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        public int SYNC_CLK_OUT_DIV
        {
            get { return SyncGetProperty(); }
            set { SyncSetProperty(value); }
        }

        #endregion

        #region I2C Convenience Methods - Private

        /// <summary>
        /// Convenience function that gets a specified system property
        /// </summary>
        private int SystemGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propName);
        }

        /// <summary>
        /// Convenience function to set a certain i2c system property
        /// </summary>
        private void SystemSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Reads a PLL field by the calling property's name.
        /// </summary>
        private int PLLGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(PLLRegisters), propName);
        }

        /// <summary>
        /// Writes the PLL field, then raises PropertyChanged for the same name.
        /// </summary>
        private void PLLSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(PLLRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Rebuilds the field from the local sync cache rather than from the device.
        /// </summary>
        private int SyncGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Get the field for the passed propName
            System.Reflection.FieldInfo field = typeof(SyncRegisters).GetField(propName);

            //Make sure we found it, throw an exception if not
            if (field == null) throw new System.Exception($"Property {propName} was not found in {typeof(SyncRegisters).Name}");

            //Get the value from the field, which should be a property type
            object obj = _syncRegisters;
            // A missing field throws above; a field that is not a PropertyType fails this cast.
            PropertyType syncProperty = (PropertyType)field.GetValue(obj);

            // Bytes are collected little-endian, with the first register in the low byte.
            uint bits = 0;
            byte b = 0;

            // Number of bytes the field spans. Example: Index 6 and Length 4 give (6+4-1)/8+1 = 2
            // bytes.
            var temp = (syncProperty.Index + syncProperty.Length - 1) / 8 + 1;

            //determine the data for the property
            for (int i = 0; i < temp; i++)
            {
                //take the data from the specified register
                b = _syncRegistersData[syncProperty.Register - 128 + i];

                //shift the data accordingly
                bits |= (uint)b << (8 * i);
            }

            //Return the data
            return (int)RegisterHelpers.GetBits(bits, (int)syncProperty.Index, (int)syncProperty.Length);
        }

        /// <summary>
        /// Updates the cached bytes for the field and writes every byte the field spans to the sync
        /// device.
        /// </summary>
        private void SyncSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Get the field for the passed propName
            System.Reflection.FieldInfo field = typeof(SyncRegisters).GetField(propName);

            //Make sure we found it, throw an exception if not
            if (field == null) throw new System.Exception($"Property {propName} was not found in {typeof(SyncRegisters).Name}");

            //Get the value from the field, which should be a property type
            object obj = _syncRegisters;
            // The field is copied out, changed, and stored back, since a change to the copy alone
            // would not reach _syncRegisters.
            PropertyType syncProperty = (PropertyType)field.GetValue(obj);

            //Set the new property data
            syncProperty.Data = propValue;
            // Stores the value in the layout object; the getter does not read this value back, it
            // decodes the cached bytes.
            field.SetValue(obj, syncProperty);

            // Reassembled from the cache so the bits outside this field are kept when the bytes
            // are written back.
            uint bits = 0;
            byte b = 0;

            // Same span as the getter; it must match so the read-modify-write covers the same
            // bytes.
            int temp = (syncProperty.Index + syncProperty.Length - 1) / 8 + 1;

            //determine the data for the property
            for (int i = 0; i < temp; i++)
            {
                //take the data from the specified register
                b = _syncRegistersData[syncProperty.Register - 128 + i];

                //shift the data accordingly
                bits |= (uint)(b << (8 * i));
            }

            //Copy the data not being changed and put the new data in
            bits = RegisterHelpers.SetBits(bits, (int)syncProperty.Index, (int)syncProperty.Length, (uint)syncProperty.Data);

            //split the data for this property into their corresponding registers
            for (int i = 0; i < temp; i++)
            {
                // The cache is updated before each byte's I2C write, so it holds the new value
                // even if that write fails.
                _syncRegistersData[syncProperty.Register - 128 + i] = (byte)((bits >> (8 * i)) & 0xFF);

                //Write the updated reg
                _i2CRegisterModel.WriteRegister(
                    (byte)(syncProperty.Register + i),
                    (byte)((bits >> (8 * i)) & 0xFF),
                    _aOI2cDeviceAddress);
            }

            //Note a property change
            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
