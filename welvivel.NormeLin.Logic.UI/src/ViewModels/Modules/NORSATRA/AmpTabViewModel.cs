/*
 * Exposes the amplifier-related fields of registers 24 to 27 as bindable properties, plus an
 * overall amplifier on/off switch. Each field property passes its own name, through
 * CallerMemberName, to AmpGetProperty or AmpSetProperty, which pass it on to the shared
 * I2CRegisterModel with the Register014Bank and AmpRegisters types. The register model therefore
 * finds the field by the property's name. AmpEnabled works differently: setting it imports a whole
 * on or off sequence file rather than writing one field. At construction, and on each
 * ChipModeUpdate message carrying "True", TELVILIO014ChipModeUpdate switches the register labels
 * and enable flags between the ES9068 layout and the layout shared by every other mode, then
 * refreshes all bindings.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    /// <summary>
    /// Dependencies come from the service locator rather than constructor parameters, so
    /// I2CRegisterModel, TELVILIO014ViewModel and LogicCoreModel must be registered before this
    /// view model is created or its AmpEnabled setter runs.
    /// </summary>
    public class AmpTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The only data source for the register field properties: every getter reads from it and
        /// every setter writes to it through the two Amp helpers.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Used only for its TELVILIO014ChipMode value, which selects the label and enable set in
        /// TELVILIO014ChipModeUpdate.
        /// </summary>
        TELVILIO014ViewModel _telviLio014ViewModel;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmpTabViewModel()
        {
            // Both fields must be assigned before the next call, because TELVILIO014ChipModeUpdate
            // reads the chip mode from _telviLio014ViewModel.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            // Runs once before the messenger registration, so the labels and enable flags match
            // the current chip mode even if no mode message ever arrives.
            TELVILIO014ChipModeUpdate();

            // Chip mode changes arrive from the NORSATRA view model through the messenger. Only
            // ChipModeUpdate messages whose text is exactly "True" trigger a refresh. Equals
            // is case-sensitive, so "true" is ignored.
            MessengerInstance.Register<NotificationMessage<TELVILIO014ViewModelMessage>>(this, (msg) =>
            {
                TELVILIO014ViewModelMessage type = msg.Content;
                string sender = msg.Notification;
                if (type == TELVILIO014ViewModelMessage.ChipModeUpdate)
                {
                    if (sender.Equals("True"))
                    {
                        TELVILIO014ChipModeUpdate();
                    }
                }
            });
        }

        #region Settings

        /// <summary>
        /// Register Settings UI Enable and Disable
        /// </summary>
        public bool AMP_STATUS_ENABLE { get; set; }
        /// <summary>
        /// Has no state of its own: reading it returns ENHPA, so the switch shows whatever the
        /// register model holds for that field after a sequence import.
        /// </summary>
        public bool AmpEnabled
        {
            get
            {
                return ENHPA;
            }
            set
            {
                // true imports the on-sequence file and false the off-sequence file, both through
                // LogicCoreModel.Import with true as its second argument; the relative paths
                // resolve against the process's current directory.
                if (value)
                {
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<LogicCoreModel>().Import("./AppData/HiFi_On_Sequence.s2m", true);
                }
                else
                {
                    CommonServiceLocator.ServiceLocator.Current.GetInstance<LogicCoreModel>().Import("./AppData/HiFi_Off_Sequence.s2m", true);
                }
                // An empty property name tells bindings that every property changed, so all fields
                // are re-read after a sequence import.
                RaisePropertyChanged(String.Empty);
            }
        }
        /// <summary>
        /// Register 24 Settings Name
        /// </summary>
        public string REGISTER_24_NAME { get; set; }
        #region AREG_PDB
        /// <summary>
        /// Register 24 Bit 7
        /// </summary>
        public bool AREG_PDB
        {
            get
            {
                // Convert.ToBoolean on the int field value gives true for any nonzero value, so a
                // stored 1 reads as checked and 0 as unchecked.
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                // The explicit "AREG_PDB" is the same string that CallerMemberName would supply
                // inside this setter, so it behaves like the other setters.
                AmpSetProperty(Convert.ToByte(value), "AREG_PDB");
            }
        }
        #endregion
        #region SEL3V3_CPH
        /// <summary>
        /// Register 24 Bit 2
        /// </summary>
        public bool SEL3V3_CPH
        {
            get
            {
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                // Convert.ToByte(bool) gives 1 or 0, which widens to int for AmpSetProperty. The
                // field name comes from CallerMemberName, so renaming this property changes which
                // register field it reaches.
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Register 24 Bit 2 UI Enable/Disable
        /// </summary>
        public bool SEL3V3_CPH_ENABLE { get; set; }
        #endregion
        #region SEL3V3_PS
        /// <summary>
        /// Register 24 Bit 5
        /// </summary>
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
        /// <summary>
        /// Register 24 Bit 5 UI Enable/Disable
        /// </summary>
        public bool SEL3V3_PS_ENABLE { get; set; }
        #endregion
        #region SHTINB
        /// <summary>
        /// Register 24 Bit 1
        /// </summary>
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
        /// <summary>
        /// Register 24 Bit 1 UI Enable/Disable
        /// </summary>
        public bool SHTINB_ENABLE { get; set; }
        #endregion
        #region SHTOUTBR
        /// <summary>
        /// Register 24 Bit 4
        /// </summary>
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
        /// <summary>
        /// Register 24 Bit 4 UI Enable/Disable
        /// </summary>
        public bool SHTOUTBR_ENABLE { get; set; }
        #endregion
        #region SHTOUTBL
        /// <summary>
        /// Register 24 Bit 0
        /// </summary>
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
        /// Register 24 Bit 0 UI Enable/Disable
        /// </summary>
        public bool SHTOUTBL_ENABLE { get; set; }
        #endregion
        #region ABG_TUNE
        /// <summary>
        /// Register 25
        /// </summary>
        public int ABG_TUNE
        {
            get
            {
                // Returns the field value as a plain int without masking, so the UI sees exactly
                // what the register model reports.
                return AmpGetProperty();
            }
            set
            {
                // No range check is done here; any value the binding supplies goes straight to the
                // register model.
                AmpSetProperty(value);
            }
        }
        /// <summary>
        /// Register 25 reg name
        /// </summary>
        public string REGISTER_25_NAME { get; set; }

        #endregion
        #region HPA_HIQ
        /// <summary>
        /// Register 25 Bit 5
        /// </summary>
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
        /// <summary>
        /// Register 25 Bit 5
        /// </summary>
        public bool HPA_HIQ_ENABLE { get; set; }
        #endregion
        #region LBHPA
        /// <summary>
        /// Register 25 Bit 4
        /// </summary>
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
        /// <summary>
        /// Register 25 Bit 4
        /// </summary>
        public bool LBHPA_ENABLE { get; set; }
        #endregion
        #region ENCPH
        /// <summary>
        /// Register 25 Bit 3
        /// </summary>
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
        /// <summary>
        /// Register 25 bit 3
        /// </summary>
        public bool ENCPH_ENABLE { get; set; }
        #endregion
        #region ENCPL
        /// <summary>
        /// Register 25 Bit 2
        /// </summary>
        public bool ENCPL
        {
            get
            {
                // ENCPL has no matching _ENABLE flag, so TELVILIO014ChipModeUpdate never disables
                // it, and it stays editable in every chip mode.
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region ENSM_CPH
        /// <summary>
        /// Register 25 Bit 1
        /// </summary>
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
        /// <summary>
        /// Register 25 Bit 1
        /// </summary>
        public bool ENSM_CPH_ENABLE { get; set; }
        #endregion
        #region ENSM_CPL
        /// <summary>
        /// Register 25 Bit 0
        /// </summary>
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
        /// <summary>
        /// Register 25 Bit 0
        /// </summary>
        public bool ENSM_CPL_ENABLE { get; set; }
        #endregion
        #region ENSM_PS
        /// <summary>
        /// Register 25 Bit 6
        /// </summary>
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
        /// <summary>
        /// Register 25 Bit 6
        /// </summary>
        public bool ENSM_PS_ENABLE { get; set; }
        #endregion
        /// <summary>
        /// Register 26 Settings Name
        /// </summary>
        public string REGISTER_26_NAME { get; set; }
        #region ENCP_OE
        /// <summary>
        /// Register 26 Bit 6
        /// </summary>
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
        #endregion
        #region ENHPA
        /// <summary>
        /// Register 26 Bit 5
        /// </summary>
        public bool ENHPA
        {
            get
            {
                // This getter also backs AmpEnabled, but the setter below notifies only "ENHPA",
                // so a binding on AmpEnabled is not told when ENHPA is written directly.
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Register 26 Bit 5
        /// </summary>
        public bool ENHPA_ENABLE { get; set; }
        #endregion
        #region ENHPA_OUT
        /// <summary>
        /// Register 26 Bit 4
        /// </summary>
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
        /// <summary>
        /// Register 26 bit 4
        /// </summary>
        public bool ENHPA_OUT_ENABLE { get; set; }

        #endregion
        #region ENFCB
        /// <summary>
        /// Register 26 Bit 3
        /// </summary>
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
        #endregion
        #region APDB
        /// <summary>
        /// Register 26 Bit 1
        /// </summary>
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
        #endregion
        #region OC_ENABLE
        /// <summary>
        /// Register 26 Bit 0
        /// </summary>
        public bool OC_ENABLE { get; set; }
        #endregion
        #region OC_MODE
        /// <summary>
        /// Register 26 BIt 0
        /// </summary>
        public bool OC_MODE
        {
            get
            {
                // OC_ENABLE, set by TELVILIO014ChipModeUpdate, is the UI enable for this bit. It
                // is a plain flag with no register field behind it.
                return Convert.ToBoolean(AmpGetProperty());
            }
            set
            {
                AmpSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region OC_SD_GAIN
        /// <summary>
        /// Register 27 Bits 6:5
        /// </summary>
        public int OC_SD_GAIN
        {
            get
            {
                // If the summary's bits 6:5 are right, the field spans two bits, so the values
                // would run from 0 to 3. This getter returns the value unchanged, and the setter
                // passes it on without a check.
                return AmpGetProperty();
            }
            set
            {
                AmpSetProperty(value);
            }
        }
        #endregion
        #region OC_SD_EN
        /// <summary>
        /// Register 27 Bit 4
        /// </summary>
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
        #endregion
        #endregion

        #region private methods

        /// <summary>
        /// gets property value, uses reflection to expediate soluiton
        /// </summary>
        /// <param name="propName">propertyname</param>
        /// <returns></returns>
        private int AmpGetProperty([CallerMemberName] string propName = null)
        {
            // propName is filled in by the compiler with the calling property's name. For example,
            // reading SHTINB passes "SHTINB", which must match a field name under AmpRegisters.
            // The trailing 0 is passed unchanged here and in AmpSetProperty.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(AmpRegisters), propName, 0);
        }

        /// <summary>
        /// sets property and performs i2c communications, uses reflection to expediate soluiton
        /// </summary>
        /// <param name="propValue">property value</param>
        /// <param name="propName">propertyname</param>
        private void AmpSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The write goes to the register model before any notification, so a binding that
            // re-reads on the change event sees the new value.
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(AmpRegisters), propValue, propName, true, 0);
            // Only propName is notified. Bindings on other fields of the same register keep their
            // last value until some other notification, such as the empty-name refresh, makes them
            // re-read.
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// This function will update the TELVILIO014ChipMode every time user select new mode in ES9068 Scope panel View drop down list.
        /// </summary>
        private void TELVILIO014ChipModeUpdate()
        {
            //9068 chip has no Amp or Engineering Sampling register settings
            if (_telviLio014ViewModel.TELVILIO014ChipMode == TELVILIO014Mode.ES9068)
            {
                // These enable flags and names are plain auto-properties that raise no change
                // events themselves; the RaisePropertyChanged(String.Empty) at the end is what
                // pushes them to the UI.
                AMP_STATUS_ENABLE = false;
                REGISTER_24_NAME = "Register 24: POWER SUPPLY CONTROL";
                SHTOUTBL_ENABLE = false;
                SHTOUTBR_ENABLE = false;
                SEL3V3_PS_ENABLE = false;
                SEL3V3_CPH_ENABLE = false;
                SHTINB_ENABLE = false;
                REGISTER_25_NAME = "Register 25: CHARGE PUMP CONFIGURATION";
                ENSM_CPL_ENABLE = false;
                ENSM_CPH_ENABLE = false;
                ENSM_PS_ENABLE = false;
                ENCPH_ENABLE = false;
                LBHPA_ENABLE = false;
                HPA_HIQ_ENABLE = false;
                REGISTER_26_NAME = "Register 26: CP ENABLES";
                ENHPA_OUT_ENABLE = false;
                ENHPA_ENABLE = false;
                // AREG_PDB, ABG_TUNE, ENCPL, ENCP_OE, ENFCB, APDB, OC_SD_GAIN and OC_SD_EN have no
                // enable flag, so they are left untouched by either branch.
                OC_ENABLE = false;
            }
            //All other chip uses same settings for rest of NORSATRA registers.
            else
            {
                // This branch assigns the same 18 members as the ES9068 branch, so switching modes
                // in either direction fully overwrites the earlier labels and flags, and nothing
                // from the previous mode is left behind.
                AMP_STATUS_ENABLE = true;
                REGISTER_24_NAME = "Register 24: SHUNT AND POWER SUPPLY CONTROL";
                SHTOUTBL_ENABLE = true;
                SHTOUTBR_ENABLE = true;
                SEL3V3_PS_ENABLE = true;
                SEL3V3_CPH_ENABLE = true;
                SHTINB_ENABLE = true;
                REGISTER_25_NAME = "Register 25: CHARGE PUMP AND AMP CONFIGURATION";
                ENSM_CPL_ENABLE = true;
                ENSM_CPH_ENABLE = true;
                ENSM_PS_ENABLE = true;
                ENCPH_ENABLE = true;
                LBHPA_ENABLE = true;
                HPA_HIQ_ENABLE = true;
                REGISTER_26_NAME = "Register 26: AMP ENABLES";
                ENHPA_ENABLE = true;
                ENHPA_OUT_ENABLE = true;
                OC_ENABLE = true;
            }
            // The empty name refreshes every binding at once, including the register field values,
            // so a mode change also re-reads all fields from the register model.
            RaisePropertyChanged(String.Empty);
        }
        #endregion
    }
}
