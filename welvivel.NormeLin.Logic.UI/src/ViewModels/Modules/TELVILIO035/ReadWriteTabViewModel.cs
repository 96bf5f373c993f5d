/*
 * Presents the fields of one read-write register bank as bindable properties for a UI tab, backed
 * by an I2CRegisterModel resolved from the service locator. Each accessor hands its own name,
 * through CallerMemberName, to one of two private helpers. For a few fields the helpers translate
 * between the list index the UI shows and the raw code the model stores, and then call the model.
 * Boolean properties read zero or nonzero and write 0 or 1. Decibel properties scale private raw
 * fields. Each set raises change notification for the raw name and, when a matching "_DB" property
 * exists, for that name as well. Nothing is cached here, so every get asks the model again.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELVILIO035;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVILIO035
{
    /// <summary>
    /// Property names act as keys. The name is the only thing besides the two type arguments that
    /// identifies a field to the model, so renaming a property changes which register field it
    /// reaches.
    /// </summary>
    public class ReadWriteTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The single model instance that every property reads from and writes to. It is set once
        /// in the constructor and never replaced.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        #region Public methods
        public ReadWriteTabViewModel()
        {
            // ServiceLocator.Current must already be configured when this view model is
            // constructed, because the model is resolved here and nowhere else.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// The UI sees an index from 0 to 4 rather than the raw code. The helpers translate indices
        /// 0, 1, 2, 3 and 4 to and from raw codes 0x0, 0x8, 0xc, 0xe and 0xf.
        /// </summary>
        public int OSC_DRV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CLK_GEAR
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Boolean pattern used throughout this class. Any nonzero raw value reads as true.
        /// Convert.ToByte turns true into 1 and false into 0, and that byte widens to the int
        /// parameter of the setter helper.
        /// </summary>
        public bool SOFT_RESET
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int SERIAL_LENGTH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int SERIAL_MODE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int AUTO_SELECT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Index 2 in the UI stands for raw code 3, and indices 0 and 1 pass through unchanged.
        /// </summary>
        public int INPUT_SELECT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int AUTOMUTE_CONFIG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH2_MIX_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH1_MIX_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int DITHER_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool SPDIF_USER_BITS
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool SPDIF_IG_DATA
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool SPDIF_IG_VALID
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int AUTOMUTE_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// The raw field is kept private so that bindings use the decibel form. Its setter still
        /// goes through the helper with the name "AUTOMUTE_LEVEL", so a change notification fires
        /// for both the raw name and "AUTOMUTE_LEVEL_DB".
        /// </summary>
        int AUTOMUTE_LEVEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Setting this property runs the private setter above, so CallerMemberName there yields
        /// "AUTOMUTE_LEVEL" and not this property's name.
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            // One raw step is 1 dB of negative level. For example, raw 40 reads as -40.
            get => AUTOMUTE_LEVEL * -1;
            // Dividing by -1 and casting truncates toward zero. For example, -40.7 becomes 40.7
            // and then raw 40, which reads back as -40.
            set => AUTOMUTE_LEVEL = ((int)(value / -1));
        }
        public bool AUTO_DEEMPH
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool DEEMPH_ENB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int DEEMPH_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool DOP_ENABLE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int VOLUME_RATE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int FILTER_SHAPE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool USE_NS_EXT
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool BYPASS_OSF
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool MUTE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        /// <summary>
        /// Indices 11, 12 and 13 map to raw codes 0xd, 0xe and 0xf. Values 0 to 10 pass through
        /// unchanged. The same rule covers all four GPIOn_CFG properties.
        /// </summary>
        public int GPIO2_CFG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int GPIO1_CFG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int GPIO4_CFG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int GPIO3_CFG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MASTER_MODE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int MASTER_DIV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MODE_128FS
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int LOCK_SPEED
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int SPDIF_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool CH2_ANALOG_SWAP
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool CH1_ANALOG_SWAP
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool NSMOD_LEGACY
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool NSMOD_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int DPLL_BW_SERIAL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int DPLL_BW_DSD
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool NS_DITHER_ENB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool THD_ENB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool FORCE_FIFTY_FIFTY
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool NSMOD_FIR4
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int PHASE_SHIFT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool SOFT_START
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool SOFT_START_ON_LOCK
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int SOFT_START_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Raw volume attenuation in half-decibel steps. It is private so the UI binds VOLUME2_DB
        /// instead.
        /// </summary>
        int VOLUME2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME2_DB
        {
            // For example, raw 10 gives 10 × -0.5 = -5.0 dB, and raw 0 gives 0 dB.
            get => VOLUME2 * -0.5;
            // -5.0 / -0.5 = 10 exactly. -5.3 / -0.5 = 10.6, which truncates to 10, so inputs
            // between steps move toward 0 dB.
            set => VOLUME2 = ((int)(value / -0.5));
        }
        int VOLUME1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Same half-decibel scaling as VOLUME2_DB. Setting it notifies both "VOLUME1" and
        /// "VOLUME1_DB".
        /// </summary>
        public double VOLUME1_DB
        {
            get => VOLUME1 * -0.5;
            set => VOLUME1 = ((int)(value / -0.5));
        }
        public int MASTER_TRIM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Index 2 here stands for raw code 3, as it does for GPIO_SEL1.
        /// </summary>
        public int GPIO_SEL2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int GPIO_SEL1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// The int from the model is narrowed to short. In an unchecked context, values above 32767
        /// wrap, so raw 0xFFFF reads as -1. The setter widens the short back to int, sign included.
        /// </summary>
        public short THD_COMP_C2
        {
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public short THD_COMP_C3
        {
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ASRC_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool NS_PP
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool CH1_VOLUME
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool LATCH_VOLUME
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int GAIN_18DB
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int INVERT_GPIO
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CP_CLK_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CP_CLK_EN
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CP_CLK_DIV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool AUTOMUTE_MASK
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool LOCK_MASK
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int NCO_NUM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int IO_WK
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool AMP_PDB_SS
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool AMP_PDB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool VREG_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool CPS_EN_O
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        /// <summary>
        /// Same index 2 to raw 3 translation as SW_CTRL_EN and INPUT_SELECT.
        /// </summary>
        public int CPW_EN
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int SW_CTRL_EN
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool COEFF_STAGE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int COEFF_ADDR
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int PROG_COEFF_DATA
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool STAGE2_EVEN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool PROG_WE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool PROG_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool LOW_ORDER
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool LOW_POWER
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool CALIB_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool CALIB_LATCH
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int BIAS_CTRL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ADC_ORDER
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int ADC_CLK
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ADC_DITHERB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public bool ADC_PDB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }
        public int ADC_FTR_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int ADC_FBQ_SCALE1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int ADC_FBQ_SCALE2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int DAC2_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Reads the raw field from the model, using the bank type, the register-set type and the
        /// calling property's name. It then maps raw codes back to UI indices for the few fields
        /// whose codes are not contiguous. The compiler supplies propName. That name must not be
        /// null, because the comparisons below call Equals on it.
        /// </summary>
        private int ReadWriteGetProperty([CallerMemberName] string propName = null)
        {
            int val = _i2CRegisterModel.GetProperty(typeof(Register035Bank), typeof(ReadWriteRegisters), propName);

            if (propName.Equals("OSC_DRV"))
            {
                // Raw codes 0x0, 0x8, 0xc, 0xe and 0xf become indices 0 to 4. For example, 0xc
                // reads as 2. Any other raw code reads as 0.
                switch(val)
                {
                    case 0x0:
                        return 0;
                    case 0x8:
                        return 1;
                    case 0xc:
                        return 2;
                    case 0xe:
                        return 3;
                    case 0xf:
                        return 4;
                    default:
                        return 0;
                }
            }
            else if (propName.Equals("INPUT_SELECT"))
            {
                // Raw 3 is shown as index 2. Other raw values fall through to the final return
                // unchanged.
                if (val == 0x3)
                {
                    return 2;
                }
            }
            else if (propName.Equals("GPIO1_CFG") || propName.Equals("GPIO2_CFG") || propName.Equals("GPIO3_CFG") || propName.Equals("GPIO4_CFG"))
            {
                // Raw 0xd, 0xe and 0xf become 11, 12 and 13. Any other value leaves the switch and
                // is returned as read.
                switch(val)
                {
                    case 0xd:
                        return 11;
                    case 0xe:
                        return 12;
                    case 0xf:
                        return 13;
                }
            }
            else if (propName.Equals("GPIO_SEL1") || propName.Equals("GPIO_SEL2"))
            {
                // Same raw 3 to index 2 mapping, shared by both GPIO_SEL properties.
                if (val == 0x3)
                {
                    return 2;
                }
            }
            else if (propName.Equals("SW_CTRL_EN"))
            {
                // Raw 3 is shown as index 2. Other values are returned as read.
                if (val == 0x3)
                {
                    return 2;
                }
            }
            else if (propName.Equals("CPW_EN"))
            {
                // Raw 3 is shown as index 2. Other values are returned as read.
                if (val == 0x3)
                {
                    return 2;
                }
            }

            // Fields with no translation, and untranslated values of the fields above, return the
            // model's raw value.
            return val;
        }
        /// <summary>
        /// The inverse of ReadWriteGetProperty. It converts a UI index to a raw code, writes it to
        /// the model, and then raises notifications. The translation tables here must stay in step
        /// with those in the getter, or a value written would not read back as the same index.
        /// </summary>
        private void ReadWriteSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("OSC_DRV"))
            {
                // For example, index 3 writes 0xe. Any index outside 0 to 4, such as 7, writes
                // 0x0.
                switch (propValue)
                {
                    case 0:
                        propValue = 0x0;
                        break;
                    case 1:
                        propValue = 0x8;
                        break;
                    case 2:
                        propValue = 0xc;
                        break;
                    case 3:
                        propValue = 0xe;
                        break;
                    case 4:
                        propValue = 0xf;
                        break;
                    default:
                        propValue = 0x0;
                        break;
                }
            }
            else if (propName.Equals("INPUT_SELECT"))
            {
                // Index 2 is written as raw 3. Indices 0 and 1 are written as they are.
                if (propValue == 2)
                {
                    propValue = 0x3;
                }
            }
            else if (propName.Equals("GPIO1_CFG") || propName.Equals("GPIO2_CFG") || propName.Equals("GPIO3_CFG") || propName.Equals("GPIO4_CFG"))
            {
                // Indices 11, 12 and 13 are written as 0xd, 0xe and 0xf. Other values, such as 5,
                // are written unchanged.
                switch (propValue)
                {
                    case 11:
                        propValue = 0xd;
                        break;
                    case 12:
                        propValue = 0xe;
                        break;
                    case 13:
                        propValue = 0xf;
                        break;
                }
            }
            else if (propName.Equals("GPIO_SEL1") || propName.Equals("GPIO_SEL2"))
            {
                // Index 2 is written as raw 3 for both GPIO_SEL properties.
                if (propValue == 2)
                {
                    propValue = 0x3;
                }
            }
            else if (propName.Equals("SW_CTRL_EN"))
            {
                // Index 2 is written as raw 3. Other values are written unchanged.
                if (propValue == 2)
                {
                    propValue = 0x3;
                }
            }
            else if (propName.Equals("CPW_EN"))
            {
                // Index 2 is written as raw 3. Other values are written unchanged.
                if (propValue == 2)
                {
                    propValue = 0x3;
                }
            }

            // The write uses the same bank and register-set types as the read. A getter called
            // after this goes back to the model and returns the translated value.
            _i2CRegisterModel.SetProperty(typeof(Register035Bank), typeof(ReadWriteRegisters), propValue, propName);
            // Notification comes after the write, so bound controls that re-read the property get
            // the new value from the model.
            RaisePropertyChanged(propName);
            // Reflection looks for a public property named propName plus "_DB". For VOLUME1,
            // VOLUME2 and AUTOMUTE_LEVEL it finds one, so their decibel views refresh too. For
            // every other name GetProperty returns null and only one notification is raised.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        #endregion
    }
}
