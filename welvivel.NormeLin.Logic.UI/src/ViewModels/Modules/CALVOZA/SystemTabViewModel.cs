/*
 * Exposes the fields of a bank of system registers as bindable properties, one property per field,
 * each read from and written to a shared I2CRegisterModel. Every getter and setter goes through
 * SystemGetProperty and SystemSetProperty. These receive the calling property's own name through
 * CallerMemberName and pass it, with the Register071Bank and SystemRegisters types, as the lookup
 * key, so the view model stores no field values of its own. Boolean fields are converted to and
 * from 0 or 1, most integer fields pass through unchanged, and two selector fields are translated
 * between a one-hot register value and a sequential index. Each write raises PropertyChanged for
 * the written property only.
 */
using System;
using System.Runtime.CompilerServices;

using GalaSoft.MvvmLight;
using CommonServiceLocator;

using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    /// <summary>
    /// Derives from MvvmLight's ViewModelBase for RaisePropertyChanged. Apart from the model
    /// reference and REGISTER_4_NAME it keeps no state, so whatever a binding shows is what the
    /// model returned at the moment of the get.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The only register-related state in the class. It is set once in the constructor and used
        /// by both helper methods, so every property depends on it being assigned before any
        /// binding runs.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        public SystemTabViewModel()
        {
            // Resolved from the global service locator at construction, so the locator must
            // already be able to supply an I2CRegisterModel when this view model is created. Which
            // instance comes back, shared or new, depends on how it was registered.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            // Assigned here, before any binding can read it, which is why the header shows
            // correctly even though the property raises no change notification.
            REGISTER_4_NAME = "Register 4: SYS ADC CONFIG";
        }

        #region Property Bindings
        #region Register 0: SYS CONFIG
        #region Bit 0
        /// <summary>
        /// Pattern for every boolean field. The getter treats any nonzero model value as true, so a
        /// model value of 2 reads as true. The setter writes Convert.ToByte(value), which is 1 or 0
        /// and widens to the int parameter. The property name itself is the register key, so
        /// renaming the property changes what the model is asked for.
        /// </summary>
        public bool SOFT_RESET
        {
            get
            {
                // Nothing is cached here: each get calls into the model, so a binding that
                // re-reads after a PropertyChanged always sees the model's current value for this
                // name.
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                // A set raises PropertyChanged even when the new value equals the old one, because
                // SystemSetProperty never compares against what the model held before.
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        /// <summary>
        /// Shares Register 0 with SOFT_RESET and the other bit fields below. A write here notifies
        /// only I2C_BRIDGED, so other properties bound to the same register are not refreshed by
        /// this set.
        /// </summary>
        public bool I2C_BRIDGED
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool MCU_CONFIGURE_PLL
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool DISABLE_JDET
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        /// <summary>
        /// ENABLE_DAC and ENABLE_ADC in Register 0 are separate keys from DAC_CLK_EN and ADC_EN in
        /// Register 1. Setting one of them neither writes nor notifies the others from this class.
        /// </summary>
        public bool ENABLE_DAC
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool ENABLE_ADC
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool BIST_MODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        /// <summary>
        /// Last field of Register 0, labelled bit 7. This class does no shifting or masking for any
        /// bit position; placing the value inside the register is left to whatever SetProperty does
        /// with the name.
        /// </summary>
        public bool PDM_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 1: SYS CLOCK
        #region Bit 0
        /// <summary>
        /// Separate from ENABLE_ADC in Register 0 even though the names are close. Each property
        /// passes its own exact name, so binding to the wrong one reads a different field.
        /// </summary>
        public bool ADC_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool ADC_CLK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool DAC_CLK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 3-4
        /// <summary>
        /// Integer fields pass through unchanged. The getter returns whatever integer the model
        /// holds and the setter writes the bound value as given. For a two-bit field the region
        /// label implies 0 to 3, but this class does not clamp, so a value of 9 reaches SetProperty
        /// as 9.
        /// </summary>
        public int DAC_CLK_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bits 5-7
        /// <summary>
        /// A three-bit field, so the region label implies values 0 to 7. As with the other integer
        /// fields, a bound 5 is written as 5 with no shift to bit 5, and reading returns the
        /// model's integer unchanged.
        /// </summary>
        public int ADC_CLK_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 2: SYS MISC
        #region Bits 0-1
        /// <summary>
        /// Only MUX_PGA_GAIN_SEL and MUX_PGA_INPUT_SEL get index translation, so a bound value of 2
        /// here is written to the model as 2, not as a one-hot value.
        /// </summary>
        public int ADC_INT_23_BIAS
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bits 2-3
        public int ADC_INT1_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bits 4-5
        public int ADC_SUM_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bit 6
        /// <summary>
        /// A boolean field in a register whose other fields are integers. Only the accessor type
        /// decides the conversion, so this one still reads any nonzero value as true and writes 0
        /// or 1.
        /// </summary>
        public bool ADC_3RD_ENB
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        /// <summary>
        /// Labelled as a single bit but typed as int, so it is read and written as a raw integer
        /// rather than through Convert.ToBoolean. A bound 1 is written as 1, and nothing in this
        /// class limits it to 0 or 1.
        /// </summary>
        public int ADC_COMP_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 3: SYS MISC 2
        #region Bits 0-1
        /// <summary>
        /// Passes through raw like the other integer fields. The helpers' name checks do not match
        /// ADC_IDAC_SEL, so no index mapping applies even though the name ends in SEL.
        /// </summary>
        public int ADC_IDAC_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bits 2-3
        /// <summary>
        /// Same raw handling as ADC_IDAC_SEL; the two are separate keys within Register 3, and a
        /// write to one notifies only itself.
        /// </summary>
        public int ADC_IDAC_VREF_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 4: SYS ADC CONFIG
        /// <summary>
        /// The one public property not backed by the register model. It is a stored string that
        /// never goes through SystemGetProperty, so it has no register key, and setting it later
        /// raises no PropertyChanged.
        /// </summary>
        public string REGISTER_4_NAME { get; set; }
        #region Bit 0
        /// <summary>
        /// Register 4's region labels run from bit 0 up to bit 9. This class passes each field by
        /// name only and never checks its width against a byte.
        /// </summary>
        public bool ADC_USE_STATE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool ADC_USE_DWA
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool ADC_USE_DITHER
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool ADC_DITH_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool MUX_PGA_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 5-6
        /// <summary>
        /// Exposed as a sequential index 0 to 3, while the model holds the one-hot values 1, 2, 4
        /// and 8. Both helpers translate by name, so these accessors look the same as the raw
        /// integer ones. Setting 2 writes 4, and reading 4 returns 2.
        /// </summary>
        public int MUX_PGA_INPUT_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bits 7-8
        /// <summary>
        /// Uses the same translation as MUX_PGA_INPUT_SEL but with six steps, indexes 0 to 5 for
        /// register values 1 through 32. Setting 5 writes 32 and reading 32 returns 5. The helpers
        /// match this name as a literal string, so renaming the property would drop the translation
        /// without any compile error.
        /// </summary>
        public int MUX_PGA_GAIN_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bit 9
        /// <summary>
        /// Not in the translation list, so it passes through raw despite the MUX_PGA prefix.
        /// Reading a model value of 1 returns 1, not an index.
        /// </summary>
        public int MUX_PGA_BIAS_SEL
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 20: SYS INT1 MASKP
        #region Bit 0
        /// <summary>
        /// Register 20 mask bits, one property per bit. Register 24 has a MASKN property with a
        /// matching stem for each of these, and they are distinct keys, so setting a MASKP field
        /// never changes or notifies its MASKN counterpart from this class.
        /// </summary>
        public bool JDET_REF_FULLSCALE_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool JDET_BD_COMP_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool JDET_MD_COMP_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool JDET_WU_DFF2_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool JDET_WU_DFF1_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool JDET_GND_COMP_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        /// <summary>
        /// Register 20 has properties only for bits 0 to 6, so bit 7 of that register is neither
        /// shown nor written through this view model.
        /// </summary>
        public bool SS_FULL_RAMP_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 21: SYS INT2 MASKP
        #region Bit 0
        /// <summary>
        /// Register 21 covers all eight bits with boolean fields. Each is still a separate model
        /// lookup, so refreshing the whole register in a view means one GetProperty call per
        /// property.
        /// </summary>
        public bool DAC_DRE_DETECT2_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool DAC_DRE_DETECT1_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool DAC_AUTOMUTE2_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool DAC_AUTOMUTE1_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool DAC_VOL_MIN2_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool DAC_VOL_MIN1_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool DOP_VALID_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        public bool OCP_INTERRUPT_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 22: SYS INT3 MASKP
        #region Bit 7
        /// <summary>
        /// The only field listed for Register 22, at bit 7. No other bit of that register has a
        /// property here.
        /// </summary>
        public bool MCU_INTERRUPT_MASKP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 24: SYS INT1 MASKN
        #region Bit 0
        /// <summary>
        /// Register 24 mirrors Register 20 bit for bit under MASKN names. Binding code has to
        /// choose between the P and N names, since they are separate keys.
        /// </summary>
        public bool JDET_REF_FULLSCALE_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool JDET_BD_COMP_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool JDET_MD_COMP_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool JDET_WU_DFF2_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool JDET_WU_DFF1_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool JDET_GND_COMP_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool SS_FULL_RAMP_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 25: SYS INT2 MASKN
        #region Bit 0
        /// <summary>
        /// Register 25 mirrors Register 21 under MASKN names and follows the same bool pattern: any
        /// nonzero model value reads as true.
        /// </summary>
        public bool DAC_DRE_DETECT2_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool DAC_DRE_DETECT1_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool DAC_AUTOMUTE2_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool DAC_AUTOMUTE1_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool DAC_VOL_MIN2_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool DAC_VOL_MIN1_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool DOP_VALID_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        public bool OCP_INTERRUPT_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 26: SYS INT3 MASKN
        #region Bit 7
        /// <summary>
        /// Register 26 exposes only bit 7, in the same way that Register 22 exposes only
        /// MCU_INTERRUPT_MASKP.
        /// </summary>
        public bool MCU_INTERRUPT_MASKN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 28: SYS INT1 CLEAR
        #region Bit 0
        /// <summary>
        /// Register 28 clear bits use the same bool pattern. Checking writes 1 and unchecking
        /// writes 0, and the state shown after a set is whatever the model returns on the next get,
        /// not the value just written.
        /// </summary>
        public bool JDET_REF_FULLSCALE_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool JDET_BD_COMP_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool JDET_MD_COMP_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool JDET_WU_DFF2_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool JDET_WU_DFF1_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool JDET_GND_COMP_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool SS_FULL_RAMP_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 29: SYS INT2 CLEAR
        #region Bit 0
        /// <summary>
        /// Register 29 clear bits pair with the Register 21 and 25 mask bits by name stem. This
        /// class links none of them, so setting a CLEAR field leaves the matching mask properties
        /// untouched and unnotified.
        /// </summary>
        public bool DAC_DRE_DETECT2_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool DAC_DRE_DETECT1_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool DAC_AUTOMUTE2_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool DAC_AUTOMUTE1_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool DAC_VOL_MIN2_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool DAC_VOL_MIN1_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool DOP_VALID_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        public bool OCP_INTERRUPT_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 30: SYS INT3 CLEAR
        #region Bit 7
        /// <summary>
        /// The only field in Register 30, at bit 7, matching the single-bit layout of Registers 22
        /// and 26.
        /// </summary>
        public bool MCU_INTERRUPT_CLEAR
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 32: SYS ENABLE1
        #region Bit 0
        /// <summary>
        /// Register 32 holds eight independent enable bits. Each reads nonzero as true and writes 0
        /// or 1, and no property here checks the state of any other enable before writing.
        /// </summary>
        public bool ENABLE_ADC_64FS
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool ENABLE_DRE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool ENABLE_AUTOMUTE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool ENABLE_VC
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool ENABLE_I2S_MASTER
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool ENABLE_DOP_DECODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        /// <summary>
        /// ENABLE_DAC_64FS and ENABLE_ADC_64FS in the same register are separate keys. Changing one
        /// does not refresh a view bound to the other.
        /// </summary>
        public bool ENABLE_DAC_64FS
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        public bool ENABLE_FIR_2X
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 33: SYS ENABLE2
        #region Bit 0
        /// <summary>
        /// Register 33 starts with inversion bits and then enables. All of them share the bool
        /// conversion, so the distinction in meaning is carried only by the name passed to the
        /// model.
        /// </summary>
        public bool INVERT_I2S_ENC_BCK
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool INVERT_TDM_DEC_BCK
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool ENABLE_I2S_ENCODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool ENABLE_I2S_BCK_DECODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 4
        public bool ENABLE_SPDIF_ENCODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 5
        public bool ENABLE_LP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool ENABLE_HP
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        /// <summary>
        /// Last bit of Register 33. Like every setter here, it writes immediately on each
        /// assignment, with no batching with the register's other bits.
        /// </summary>
        public bool ENABLE_I2S_MASTER_ENCODE
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 34: SYS ENABLE3
        #region Bit 1
        /// <summary>
        /// Register 34's properties start at bit 1; bit 0 of that register has no property here.
        /// </summary>
        public bool SELECT_PDM_5050
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool SELECT_PDM_HALF
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 3-4
        /// <summary>
        /// Integer field inside a register of booleans. A bound value passes straight through, so 3
        /// is written as 3, and the label's two-bit width is not enforced in this class.
        /// </summary>
        public int SELECT_PDM_NUM
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bit 5
        public bool ENABLE_PDM
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        public bool ENABLE_DSD
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 7
        public bool SELECT_MENC_HALF
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #region Register 35: SYS ENABLE4
        #region Bits 0-1
        /// <summary>
        /// Register 35 alternates integer count fields with boolean half flags. The NUM fields pass
        /// through raw and the HALF fields are converted to 0 or 1.
        /// </summary>
        public int SELECT_MENC_NUM
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bit 2
        /// <summary>
        /// Boolean conversion as usual. Reading returns true for any nonzero model value, even if
        /// the model reports something other than 1 for this name.
        /// </summary>
        public bool SELECT_IDAC_HALF
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 3-4
        public int SELECT_IDAC_NUM
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #region Bit 5
        public bool SELECT_ADC_HALF
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 6-7
        /// <summary>
        /// Two-bit raw field at the top of Register 35. A bound 3 is written as 3, and a larger
        /// value is not rejected here.
        /// </summary>
        public int SELECT_ADC_NUM
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 37: SYS CP CONFIG
        #region Bit 2
        /// <summary>
        /// Register 37 has properties only for bits 2 to 5, so bits 0, 1, 6 and 7 are not reachable
        /// through this view model.
        /// </summary>
        public bool CP_STRONG_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 3
        public bool CP_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bits 4-5
        /// <summary>
        /// A raw two-bit integer. The value written is the field value itself; no divisor is
        /// computed from it in this class.
        /// </summary>
        public int CP_CLK_DIV
        {
            get
            {
                return SystemGetProperty();
            }
            set
            {
                SystemSetProperty(value);
            }
        }
        #endregion
        #endregion
        #region Register 63: SYS STATE MACHINE TESTING
        #region Bit 0
        /// <summary>
        /// Register 63 fields are plain boolean keys like any other. Nothing here resets them after
        /// a write, so a true stays set in the model until something writes false.
        /// </summary>
        public bool DRE_FORCE2
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 1
        public bool DRE_FORCE1
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 2
        public bool FORCE_FIR_RESYNC
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region Bit 6
        /// <summary>
        /// Bit 6 of Register 63; bits 3 to 5 and 7 of that register have no properties here.
        /// </summary>
        public bool LOAD_MB_REGISTERS
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #endregion
        #endregion

        #region System Getter/Setter
        /// <summary>
        /// Looks up a field by the calling property's name in the SystemRegisters layout of
        /// Register071Bank and returns it as an int, translating the two one-hot selectors back to
        /// an index. propName is supplied by the compiler when a property calls this without
        /// arguments. It must not be null, because Equals is called on it.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            // The model read comes before any name check, so each call makes exactly one
            // GetProperty request, whether or not the field is translated.
            int prop = _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(SystemRegisters), propName);

            /* Provide special handling for certain register configurations on value conversion.
             * The registers actual value is represented via bit shifting, but its sequential value
             * is more intutive for most case. These value conversions are to accomodate those usages.
             */
            if (propName.Equals("MUX_PGA_GAIN_SEL"))
            {
                // Register value => Sequential value
                switch (prop)
                {
                    // Only exact powers of two map to an index, so register value 16 gives 4.
                    // Mixed or zero values such as 3 or 0 fall to the default and read as 0, the
                    // same as register value 1, so the view cannot tell them apart.
                    case 1:
                        return 0;
                    case 2:
                        return 1;
                    case 4:
                        return 2;
                    case 8:
                        return 3;
                    case 16:
                        return 4;
                    case 32:
                        return 5;
                    // Values above 32, such as 64, also land here and show as index 0.
                    default:
                        return 0;
                }
            }
            else if (propName.Equals("MUX_PGA_INPUT_SEL"))
            {
                // Register value => Sequential value
                switch (prop)
                {
                    // Only four steps, so register value 8 gives 3, while 16 or 32, which are
                    // valid for the gain field, read as 0 here.
                    case 1:
                        return 0;
                    case 2:
                        return 1;
                    case 4:
                        return 2;
                    case 8:
                        return 3;
                    default:
                        return 0;
                }
            }

            // Every other field, boolean or integer, is returned unchanged. The conversion to bool
            // happens in the property getters, not here.
            return prop;
        }

        /// <summary>
        /// Does the reverse of SystemGetProperty: it translates the two selectors from index to
        /// one-hot, writes through the model under the caller's name, then notifies. Like the
        /// getter, it calls Equals on propName, so propName must not be null.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            /* Provide special handling for certain register configurations on value conversion.
             * The registers actual value is represented via bit shifting, but its sequential value
             * is more intutive for most case. These value conversions are to accomodate those usages.
             */
            if (propName.Equals("MUX_PGA_GAIN_SEL"))
            {
                // Sequential value => Register value
                switch (propValue)
                {
                    // Index n becomes 1 shifted left n times: index 0 gives 1, index 3 gives 8,
                    // and index 5 gives 32.
                    case 0:
                        propValue = 1;
                        break;
                    case 1:
                        propValue = 2;
                        break;
                    case 2:
                        propValue = 4;
                        break;
                    case 3:
                        propValue = 8;
                        break;
                    case 4:
                        propValue = 16;
                        break;
                    case 5:
                        propValue = 32;
                        break;
                    // An out-of-range index such as 6 or -1 is written as 1, the same as index 0,
                    // so a bad input selects the first setting instead of throwing.
                    default:
                        propValue = 1;
                        break;
                }
            }
            else if (propName.Equals("MUX_PGA_INPUT_SEL"))
            {
                // Sequential value => Register value
                switch (propValue)
                {
                    // Index 3 gives 8. Index 4 or 5, which are valid for the gain field, fall to
                    // the default here and are written as 1.
                    case 0:
                        propValue = 1;
                        break;
                    case 1:
                        propValue = 2;
                        break;
                    case 2:
                        propValue = 4;
                        break;
                    case 3:
                        propValue = 8;
                        break;
                    default:
                        propValue = 1;
                        break;
                }
            }

            // The value after translation is what reaches the model. For boolean properties it is
            // already 0 or 1 from Convert.ToByte, and for raw integer fields it is the bound value
            // unchanged.
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(SystemRegisters), propValue, propName);
            // Raised after the write, so a binding that re-reads on this event gets the model's
            // new value. Only this property is notified; other properties in the same register are
            // not refreshed by this call.
            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
