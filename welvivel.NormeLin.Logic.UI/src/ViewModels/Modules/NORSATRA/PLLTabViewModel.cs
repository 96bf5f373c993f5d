/*
 * Drives one UI tab covering a system flag, the PLL configuration group and the sync PLL group.
 * System and PLL properties go through the shared I2CRegisterModel like the other tabs, keyed by
 * property name. Sync properties work differently: their bit layout is found by reflection on a
 * local SyncRegisters instance, and their values live in a seven-byte shadow buffer that starts at
 * register 128. A sync setter updates the shadow bytes and writes each touched byte to the device
 * at the configurable I2C address. A sync getter reads only the shadow, never the device.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using welvivel.NormeLin.Logic.UI.Extentions;
    using welvivel.NormeLin.Logic.UI.Models;
    using welvivel.NormeLin.Logic.UI.Types;
    using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
    using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
    using GalaSoft.MvvmLight;

    // ReSharper disable MemberCanBePrivate.Global
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    // ReSharper disable InconsistentNaming

    public class PLLTabViewModel : ViewModelBase
    {
        /* Fields */

        private I2CRegisterModel _i2CRegisterModel;
        private TELVILIO014ViewModel _telviLio014ViewModel;
        /// <summary>
        /// Holds one PropertyType per sync field, found by reflection under the calling property's
        /// name. SyncSetProperty stores the latest Data back into it.
        /// </summary>
        private SyncRegisters _syncRegisters = new SyncRegisters();
        /// <summary>
        /// Shadow copy of registers 128 through 134, indexed as Register - 128. It starts zeroed,
        /// so every sync getter returns 0 until its bytes have been written through a sync setter.
        /// </summary>
        private byte[] _syncRegistersData = new byte[7];
        /// <summary>
        /// Device address for sync register writes. Only SyncSetProperty passes it; the system and
        /// PLL helpers do not use it.
        /// </summary>
        private byte _aOI2cDeviceAddress = 0x94;

        /* Constructors */

        public PLLTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            this.PLL_REGISTER_122_NAME = "Register 122: PLL CONFIGURATION 1";
            this.SYNC_REGISTER_128_NAME = "Register 128: SYNC PLL ENABLES AND VCO BIAS";

        }

        /* Properties */

        public string AOI2cDeviceAddress
        {
            // Shown as "0x" plus two uppercase hex digits, so the default reads "0x94". A typed
            // string is parsed by LogicCoreModel.FromHex and is used by the next sync write. This
            // property raises no PropertyChanged.
            get { return "0x" + _aOI2cDeviceAddress.ToString("X2"); }
            set { _aOI2cDeviceAddress = LogicCoreModel.FromHex(value); }
        }

        public bool MCU_CONFIGURE_PLL
        {
            // This flag lives in the SystemRegisters layout, so it uses the System helpers rather
            // than the PLL ones.
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(value ? (byte)1 : (byte)0); }
        }

        // Register name label for Register
        public string PLL_REGISTER_122_NAME { get; set; }

        // Register 122: pll configuration 1
        public bool CP_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool VCO_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool DCD_BYPASS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(value ? (byte)1 : (byte)0); }
        }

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
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(value ? (byte)1 : (byte)0); }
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


        // Register 128: Sync pll enables and vco bias
        // Register name label for Register
        public string SYNC_REGISTER_128_NAME { get; set; }

        public bool SYNC_CP_PDB
        {
            // Sync booleans use the same 1/0 mapping as elsewhere, but the value is packed into
            // the local shadow buffer and written directly to the device.
            get { return Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SYNC_VCO_PDB
        {
            get { return Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool SYNC_DCD_BYPASS
        {
            get { return Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(value ? (byte)1 : (byte)0); }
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
            get { return Convert.ToBoolean(SyncGetProperty()); }
            set { SyncSetProperty(value ? (byte)1 : (byte)0); }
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

        /* Methods */

        private int SystemGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(SystemRegisters), propName, 0);
        }

        private void SystemSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(SystemRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }

        private int SyncGetProperty([CallerMemberName]string propName = null)
        {
            // Reflection looks for a public field named after the calling property. A sync
            // property with no matching field in SyncRegisters throws, and the message names the
            // missing property.
            var propField = typeof(SyncRegisters).GetField(propName);
            if (propField == null)
            {
                throw new Exception("Property " + propName +
                    " was not found in " + typeof(SyncRegisters).Name);
            }

            var obj = _syncRegisters;

            var propType = (PropertyType)propField.GetValue(obj);
            uint tempData = 0;
            byte subData;
            // Number of bytes the field spans from its Register. For Index 6 and Length 4, (6 + 4
            // - 1) / 8 + 1 = 2, so registers R and R+1 are combined; Index 0 and Length 8 gives 1.
            var byteCount = (propType.Index + propType.Length - 1) / 8 + 1;
            for (var i = 0; i < byteCount; i++)
            {
                // Bytes are assembled little-endian, with byte i shifted left by 8 * i. A field
                // whose bytes would fall past register 134 indexes beyond the seven-byte buffer
                // and throws IndexOutOfRangeException.
                subData = _syncRegistersData[propType.Register - 128 + i];
                tempData |= (uint)subData << (8 * i);
            }

            // GetBits takes the span given by Index and Length out of the assembled word. The
            // result reflects the shadow buffer only.
            return (int)tempData.GetBits(propType.Index, propType.Length);
        }

        private void SyncSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            var propField = typeof(SyncRegisters).GetField(propName);
            if (propField == null)
            {
                throw new Exception("Property " + propName +
                    " was not found in " + typeof(SyncRegisters).Name);
            }

            var obj = _syncRegisters;

            // Data is set on the PropertyType and assigned back to the field with SetValue, so the
            // SyncRegisters instance keeps the last value written for this name.
            var propType = (PropertyType)propField.GetValue(obj);

            propType.Data = propValue;

            propField.SetValue(obj, propType);

            uint tempData = 0;
            byte subData;
            // Read-modify-write over the same byte span as the getter. Other fields that share
            // these bytes keep their shadow values when this field's bits are replaced.
            var byteCount = (propType.Index + propType.Length - 1) / 8 + 1;
            for (var i = 0; i < byteCount; i++)
            {
                subData = _syncRegistersData[propType.Register - 128 + i];
                tempData |= (uint)subData << (8 * i);
            }

            tempData = tempData.SetBits(propType.Index, propType.Length, (uint)propType.Data);

            // Each byte updates the shadow first and is then written to the device at Register + i
            // using the current address, one write per byte. With a two-byte span, registers R and
            // R+1 are written in that order.
            for (var i = 0; i < byteCount; i++)
            {
                _syncRegistersData[propType.Register - 128 + i] =
                    (byte)((tempData >> (8 * i)) & 0xFF);
                _i2CRegisterModel.WriteRegister((byte)(propType.Register + i),
                    (byte)((tempData >> (8 * i)) & 0xFF), _aOI2cDeviceAddress);
            }

            // Notification is raised only after all byte writes, so a re-read sees the updated
            // shadow.
            RaisePropertyChanged(propName);
        }

        private int PLLGetProperty([CallerMemberName]string propName = null)
        {
            // PLL fields are read through the model using the PLLRegisters layout. Unlike sync
            // fields, the value returned is whatever the model holds.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(PLLRegisters), propName, 0);
        }

        private void PLLSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(PLLRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
    }
}
