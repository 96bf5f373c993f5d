/*
 * Exposes one bindable property per read/write register field and stores nothing itself: every
 * getter reads from an I2CRegisterModel and every setter writes to it. The model is taken from the
 * service locator when the view model is built. Each access is keyed by the calling property's own
 * name together with the Register9018Bank and ReadWriteRegisters types. Boolean fields travel as 0
 * or 1, and a few raw integer fields have a companion _DB property that converts to and from
 * decibels by going through the raw property. After each write, change notification is raised for
 * the raw name and, if one exists, its _DB companion.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ES9018;
using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9018
{
    /// <summary>
    /// The property names are the lookup keys sent to the register model, because CallerMemberName
    /// supplies them implicitly. Renaming a property changes which field it reads and writes. A new
    /// field is added by writing a property whose name is the key, with accessors that call the two
    /// helpers without passing a name.
    /// </summary>
    public class ReadWriteTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The only place values come from or go to. It is assigned once in the constructor and
        /// never replaced, so every property works on whatever instance the locator returned at
        /// that moment.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// I2CRegisterModel must be registered with CommonServiceLocator before this view model is
        /// created, because resolution happens here. Nothing in this class retries or checks for a
        /// missing registration.
        /// </summary>
        public ReadWriteTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// No name is passed to either helper, so CallerMemberName supplies "VOLUME_DAC0" as the
        /// key. The int goes to the model unchanged, and this class makes no range check.
        /// </summary>
        public int VOLUME_DAC0
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {                
                ReadWriteSetProperty(value);
            }
        }
        /// <summary>
        /// Decibel view of VOLUME_DAC0 at half a dB per step, sign inverted: raw 10 reads as -5.0.
        /// Writing divides by -0.5 and the cast truncates toward zero. So -5.0 stores 10, while
        /// -5.3 gives 10.6, stores 10 and reads back as -5.0. A positive dB value gives a negative
        /// raw value: +1.0 stores -2. The write goes through VOLUME_DAC0's setter, so both names
        /// are raised.
        /// </summary>
        public double VOLUME_DAC0_DB
        {
            get
            {
                return VOLUME_DAC0 * -0.5;

            }
            set
            {
                VOLUME_DAC0 = (int)(value / -0.5);
            }
        }

        /// <summary>
        /// Each VOLUME_DACn and VOLUME_DACn_DB pair below repeats the DAC0 pattern, with its own
        /// name as the key and the same half-dB scale.
        /// </summary>
        public int VOLUME_DAC1
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC1_DB
        {
            get
            {
                return VOLUME_DAC1 * -0.5;

            }
            set
            {
                VOLUME_DAC1 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC2
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC2_DB
        {
            get
            {
                return VOLUME_DAC2 * -0.5;

            }
            set
            {
                VOLUME_DAC2 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC3
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC3_DB
        {
            get
            {
                return VOLUME_DAC3 * -0.5;

            }
            set
            {
                VOLUME_DAC3 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC4
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC4_DB
        {
            get
            {
                return VOLUME_DAC4 * -0.5;

            }
            set
            {
                VOLUME_DAC4 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC5
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC5_DB
        {
            get
            {
                return VOLUME_DAC5 * -0.5;

            }
            set
            {
                VOLUME_DAC5 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC6
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC6_DB
        {
            get
            {
                return VOLUME_DAC6 * -0.5;

            }
            set
            {
                VOLUME_DAC6 = (int)(value / -0.5);
            }
        }

        public int VOLUME_DAC7
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double VOLUME_DAC7_DB
        {
            get
            {
                return VOLUME_DAC7 * -0.5;

            }
            set
            {
                VOLUME_DAC7 = (int)(value / -0.5);
            }
        }

        /// <summary>
        /// Boolean fields are held as ints. Writing passes Convert.ToByte(value), which is 1 for
        /// true and 0 for false. Reading uses Convert.ToBoolean, which is true for any nonzero
        /// value. A field the model reports as 2 therefore shows as true, but a write from this
        /// property only ever stores 0 or 1.
        /// </summary>
        public bool SPDIF_ENABLE
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Raw integer with a decibel companion. Any set, including one made through
        /// AUTOMUTE_LEVEL_DB, raises change for both names.
        /// </summary>
        public int AUTOMUTE_LEVEL
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        /// <summary>
        /// One dB per step, sign inverted: raw 60 reads as -60.0. The setter divides by the integer
        /// -1, which is promoted to double division, then truncates toward zero. So -60.7 becomes
        /// 60.7 and stores 60.
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                return AUTOMUTE_LEVEL * -1.0;

            }
            set
            {
                AUTOMUTE_LEVEL = (int)(value / -1);
            }
        }

        /// <summary>
        /// This field has no _DB companion. After a set, only "AUTOMUTE_TIME" is raised, because
        /// the reflection lookup for "AUTOMUTE_TIME_DB" finds nothing.
        /// </summary>
        public int AUTOMUTE_TIME
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        /// <summary>
        /// Plain int fields like this one and SERIAL_DATA_MODE carry whatever number the binding
        /// supplies. Which values are allowed is not checked here.
        /// </summary>
        public int SERIAL_DATA_LENGTH
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        public int SERIAL_DATA_MODE
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        
        public bool JITTER_REDUCTION_ENABLE
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        public bool BYPASS_DEEMPHASIS_FILTER
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool MUTE_DAC
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// A multi-valued setting carried as a plain int. The numbers it may take are not listed or
        /// enforced in this class, so the bound control decides them.
        /// </summary>
        public int DPLL_BANDWIDTH
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        public int DE_EMPHASIS_SELECT
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public bool ANALOG_REAMP
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The polarity flags run from DAC8 down to DAC1, one property each. A second set with a B
        /// suffix follows further down. Each name is a separate key, so the two sets never share a
        /// value in this class.
        /// </summary>
        public bool POLARITY_DAC8
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC7
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC6
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC5
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC4
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC3
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC2
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC1
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Only four SOURCE_ flags exist here: DAC8, DAC7, DAC4 and DAC3. Any other source field
        /// has no property and cannot be bound through this view model.
        /// </summary>
        public bool SOURCE_DAC8
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool SOURCE_DAC7
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool SOURCE_DAC4
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool SOURCE_DAC3
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        public int IIR_BANDWIDTH
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        public bool FIR_ROLLOFF_SPEED
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool AUTOMUTE_LOOPBACK
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool MONO_CH_SEL
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool OSF_BYPASS
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        public bool DPLL_LOCK_RST_REG
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool AUTO_DEEMPH
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool SPDIF_AUTODETECT
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool FIR_LENGTH
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool FIN_PHASE_FLIP
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        public bool ALL_MONO
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        public int SPDIF_SOURCE
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        /// <summary>
        /// Second polarity set. Its keys end in B, such as "POLARITY_DAC8B", and are distinct from
        /// "POLARITY_DAC8" above.
        /// </summary>
        public bool POLARITY_DAC8B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC7B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC6B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC5B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC4B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC3B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC2B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool POLARITY_DAC1B
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Raw int whose _DB companion treats 2^31 - 1, equal to int.MaxValue, as full scale at 0
        /// dB.
        /// </summary>
        public int MASTER_TRIM
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public double MASTER_TRIM_DB
        {
            get
            {
                // Linear-to-dB conversion against full scale. Raw 2147483647 reads 0.0 dB, and raw
                // 1073741823 (about half) reads about -6.02 dB. The logarithm is taken without a
                // guard: raw 0 gives Log10(0), which is negative infinity, and a negative raw
                // value gives NaN.
                return 20 * System.Math.Log10((double)MASTER_TRIM/ (System.Math.Pow(2, 31) - 1));

            }
            set
            {
                // Inverse of the getter: 10^(dB/20) times full scale, then truncated. Math.Min
                // clamps anything above full scale, so +1 dB (about 2.41e9) stores int.MaxValue.
                // 2^31 - 1 is exact as a double, so the clamped value casts without overflow.
                // -6.02 dB stores about 1073741823. Very low values truncate to 0: -200 dB gives
                // about 0.21, stored as 0, which then reads back as negative infinity.
                MASTER_TRIM = (int)System.Math.Min(System.Math.Pow(10, value / 20) * (System.Math.Pow(2, 31) - 1), int.MaxValue);
            }
        }

        public int PHASE_SHIFT
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        public bool DPLL_BW_DEFAULTS
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool DPLL_BW_128X
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// These four stage flags are written independently. Nothing in this class couples one to
        /// another or sets them in any particular order.
        /// </summary>
        public bool STAGE1_PROG_COEFF_ENABLED
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool STAGE1_PROGRAMMING_ENABLED
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool STAGE2_PROG_COEFF_ENABLED
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }
        public bool STAGE2_PROGRAMMING_ENABLED
        {
            get
            {
                return System.Convert.ToBoolean(ReadWriteGetProperty());

            }
            set
            {
                ReadWriteSetProperty(System.Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Each coefficient field is exposed as a single int and passed to the model like any other
        /// field. This class does not step through coefficient tables.
        /// </summary>
        public int STAGE1_FIR_COEFFICIENTS
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }
        public int STAGE2_FIR_COEFFICIENTS
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        /// <summary>
        /// Read and written as one int like the other plain fields. It has no _DB companion, so
        /// only its own name is raised.
        /// </summary>
        public int SPDIF_CHANNEL_STATUS_DATA
        {
            get
            {
                return ReadWriteGetProperty();

            }
            set
            {
                ReadWriteSetProperty(value);
            }
        }

        #region ReadWriteProperty

        /// <summary>
        /// Returns the model's int for the field named by the caller. CallerMemberName fills
        /// propName with the name of the property whose getter calls this, such as "VOLUME_DAC0".
        /// Passing an explicit name would read a different field. Nothing is cached, so each get
        /// reflects what the model holds at that moment.
        /// </summary>
        private int ReadWriteGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(
                typeof(Register9018Bank),
                typeof(ReadWriteRegisters),
                propName);
        }
        /// <summary>
        /// propName is filled by CallerMemberName from the calling setter. Boolean setters pass the
        /// byte from Convert.ToByte, widened to int. An int property passes its value as given.
        /// </summary>
        private void ReadWriteSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(
                typeof(Register9018Bank),
                typeof(ReadWriteRegisters),
                propValue,
                propName);
            // The change is raised only after the register model has been given the value, so
            // bound controls read back what the model now holds. The names raised are the calling
            // property's own name and, where one exists, its dB view. A dB setter goes through its raw property, so the raw name is
            // the one passed here.
            RaisePropertyChanged(propName);
            // GetType() returns the runtime type, so a derived class that adds a public X_DB
            // property also has it raised. The lookup runs by reflection on every set and returns
            // null when no such property exists. In that case only the raw name is raised.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        #endregion
    }
}
