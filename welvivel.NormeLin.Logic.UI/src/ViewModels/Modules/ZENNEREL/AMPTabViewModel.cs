/*
 * Exposes the chip's amplifier register fields as bindable properties for a settings tab. No
 * property holds a value of its own: each getter and setter hands its own name, through
 * CallerMemberName, to AmpGetProperty or AmpSetProperty. These read or write the shared
 * I2CRegisterModel under the Register014_UBank and AmpRegisters types. Boolean fields map to 0 and
 * 1, and int fields pass through unchanged. The constructor resolves both services and then reads
 * the chip mode once, which fixes the register titles and the NOT_ES9068 flag for the life of the
 * instance.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;
using Convert = System.Convert;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    public class AmpTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved from the service locator. Every property get and set goes through this model,
        /// so the tab shows whatever the model holds at the moment of the read.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Used only to read ZENNERELChipMode, and only once, from the constructor.
        /// </summary>
        Interfaces.ZENNERELViewModel _zenneRelViewModel;

        public AmpTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _zenneRelViewModel = ServiceLocator.Current.GetInstance<Interfaces.ZENNERELViewModel>();

            // Must come after _zenneRelViewModel is assigned, since it reads the chip mode from
            // it. The titles and flag it sets raise no change notification, so they need to be in
            // place before any binding reads them.
            ZENNERELChipModeUpdate();
        }

        /// <summary>
        /// False only for ES9068 and true for every other chip mode. It is assigned only in
        /// ZENNERELChipModeUpdate and raises no PropertyChanged.
        /// </summary>
        public bool NOT_ES9068 { get; set; }
        #region Reg 24 HPA and CP power up controls
        /// <summary>
        /// Title text picked by chip mode in ZENNERELChipModeUpdate; REGISTER_25_NAME and
        /// REGISTER_26_NAME follow the same pattern.
        /// </summary>
        public string REGISTER_24_NAME { get; set; }


        /// <summary>
        /// Pattern shared by every boolean field: the getter returns true for any nonzero stored
        /// value, and the setter writes 1 for true and 0 for false. The property's own name is the
        /// lookup key, so renaming a property changes which field it addresses.
        /// </summary>
        public bool AREG_PDB
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool SEL3V3_CPH
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool SEL3V3_PS
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool SHTINB
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool SHTOUTBR
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool SHTOUTBL
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Multi-bit field: the raw int is passed through in both directions with no range check in
        /// this class.
        /// </summary>
        public int ABG_TUNE
        {
            get
            {
                return AmpGetProperty();
            }
            set
            {
                AmpSetProperty(value);
            }
        }
        #endregion Reg 24 HPA and CP power up controls

        #region Reg 25 Charge Pump
        public string REGISTER_25_NAME { get; set; }

        public bool HPA_HIQ
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool LBHPA
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENCPH
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENCPL
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENSM_CPH
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENSM_CPL
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENSM_PS
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        #endregion Reg 25 Charge Pump

        #region Reg 26 Charge Pump Enables
        public string REGISTER_26_NAME { get; set; }
        public bool HPA_FB_AMP_PDB_R
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool HPA_FB_AMP_PDB_L
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENCP_OE
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        #endregion Reg 26 Charge Pump Enables

        #region Reg 27 AREF and HPA Enables
        public bool AREF_FC_LN
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENHPA
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENHPA_OUT
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENFCB
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        public bool APDB
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        #endregion Reg 27 AREF and HPA Enables

        #region Reg 28 Short Detector
        public bool OC_MODE
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Multi-bit field handled like ABG_TUNE: the int is read and written unchanged.
        /// </summary>
        public int OC_SD_GAIN
        {
            get
            {
                return AmpGetProperty();
            }
            set
            {
                AmpSetProperty(value);
            }
        }
        public bool OC_SD_EN
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }

        #endregion Reg 28 Short Detector

        /// <summary>
        /// Reads the field named propName under Register014_UBank and AmpRegisters.
        /// CallerMemberName fills propName with the calling property's name, so reading SHTINB
        /// passes "SHTINB".
        /// </summary>
        int AmpGetProperty([CallerMemberName] string propName = null) => _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(AmpRegisters), propName, 0);
        /// <summary>
        /// Writes propValue to the field named after the calling property, then raises
        /// PropertyChanged under that same name so bound controls refresh.
        /// </summary>
        void AmpSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The write is pushed to the register model before the change
            // notification, so bindings that re-read the property see the new value.
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(AmpRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// ES9068 gets its own set of titles. ES9281PRO, ES9280PRO and any other mode fall into the
        /// shared default branch, which sets NOT_ES9068 to true.
        /// </summary>
        void ZENNERELChipModeUpdate()
        {
            switch (_zenneRelViewModel.ZENNERELChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    NOT_ES9068 = false;
                    REGISTER_24_NAME = "Register 24: POWER SUPPLY CONTROL";
                    REGISTER_25_NAME = "Register 25: CHARGE PUMP CONFIGURATION";
                    REGISTER_26_NAME = "Register 26: CP ENABLES";
                    break;
                case TELVILIO014Mode.ES9281PRO:
                case TELVILIO014Mode.ES9280PRO:
                default:
                    NOT_ES9068 = true;
                    REGISTER_24_NAME = "Register 24: SHUNT AND POWER SUPPLY CONTROL";
                    REGISTER_25_NAME = "Register 25: CHARGE PUMP AND AMP CONFIGURATION";
                    REGISTER_26_NAME = "Register 26: AMP ENABLES";
                    break;
            }
        }
    }
}
