/*
 * Exposes each field of one read/write register bank as a bindable view-model property, and every
 * getter and setter funnels through the two private helpers at the end. CallerMemberName passes a
 * property's own name to those helpers, which use it as the field name when calling the shared
 * I2CRegisterModel, always with Register9038Bank and ReadWriteRegisters as the bank and
 * register-set types. Bool properties turn raw values into true or false and write 0 or 1, while
 * the _DB properties convert between a raw field and a decibel value. After each write, the setter
 * helper raises PropertyChanged for the field and for its _DB companion, but only where that name
 * exists as a public property.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ES9038;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9038
{
    public class ReadWriteTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Register store that every wrapper reads and writes. It is assigned only in the
        /// constructor, so all properties act on the same instance for the view model's lifetime.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        public ReadWriteTabViewModel()
        {
            // The instance comes from the service locator, so I2CRegisterModel must be registered
            // there before this view model is created, or construction fails and no wrapper can
            // work.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }
        #region Property Wrappers
        /// <summary>
        /// Unlike the other int wrappers, OSC_DRV does not show the raw field value. The helpers
        /// translate it to and from an index from 0 to 4 (see the switch blocks in
        /// ReadWriteGetProperty and ReadWriteSetProperty).
        /// </summary>
        public int OSC_DRV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Plain int wrapper: the getter returns the raw field value and the setter writes the int
        /// unchanged. No range check is done here, so any limit on the field rests with the
        /// register model.
        /// </summary>
        public int CLK_GEAR
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Bool wrapper pattern used throughout: Convert.ToBoolean turns any nonzero raw value into
        /// true, so a field reading 2 still shows as set. The setter writes exactly 1 or 0 through
        /// Convert.ToByte.
        /// </summary>
        public bool SOFT_RESET
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool USER_BITS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SPDIF_IG_DATA
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SPDIF_IG_VALID
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int AUTO_SELECT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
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
        public int SERIAL_BITS
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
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
        public int AUTOMUTE_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Private raw field. GetType().GetProperty finds only public properties, so writes here
        /// raise PropertyChanged just for AUTOMUTE_LEVEL_DB, the name a view can bind to.
        /// </summary>
        private int AUTOMUTE_LEVEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Decibel view of AUTOMUTE_LEVEL, which is the raw value negated: raw 60 reads as -60. The
        /// setter's int cast truncates toward zero, so -60.9 stores 60 and reads back as -60.
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            get => AUTOMUTE_LEVEL * -1;
            set => AUTOMUTE_LEVEL = (int)(value / -1);
        }
        public bool AUTO_DEEMPH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DEEMPH_BYPASS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int DEEMPH_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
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
        public int IIR_BW
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MUTE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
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
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MASTER_DIV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MODE_128FS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        public bool INVERT_GPIO1
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_GPIO2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_GPIO3
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_GPIO4
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool THD_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool JITTERELIM_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SOFT_START
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SOFT_START_UNLOCK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int SOFT_START_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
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
        public bool STEREO_MODE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CH1_VOL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LATCH_VOL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        private int VOLUME1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Raw VOLUME1 counts half-decibel steps downward: raw 20 reads as -10.0 dB. Setting -10.3
        /// gives 20.6, which the cast truncates to 20, so the value snaps to -10.0. A positive
        /// decibel input produces a negative raw value.
        /// </summary>
        public double VOLUME1_DB
        {
            get => VOLUME1 * -0.5;
            set => VOLUME1 = (int)(value / -0.5);
        }
        /// <summary>
        /// VOLUME2 is public while VOLUME1 and VOLUME3 to VOLUME8 are private. Writing VOLUME2,
        /// either directly or through VOLUME2_DB, therefore raises PropertyChanged for both VOLUME2
        /// and VOLUME2_DB.
        /// </summary>
        public int VOLUME2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME2_DB
        {
            get => VOLUME2 * -0.5;
            set => VOLUME2 = (int)(value / -0.5);
        }
        private int VOLUME3
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME3_DB
        {
            get => VOLUME3 * -0.5;
            set => VOLUME3 = (int)(value / -0.5);
        }
        private int VOLUME4
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME4_DB
        {
            get => VOLUME4 * -0.5;
            set => VOLUME4 = (int)(value / -0.5);
        }
        private int VOLUME5
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME5_DB
        {
            get => VOLUME5 * -0.5;
            set => VOLUME5 = (int)(value / -0.5);
        }
        private int VOLUME6
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME6_DB
        {
            get => VOLUME6 * -0.5;
            set => VOLUME6 = (int)(value / -0.5);
        }
        private int VOLUME7
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME7_DB
        {
            get => VOLUME7 * -0.5;
            set => VOLUME7 = (int)(value / -0.5);
        }
        private int VOLUME8
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME8_DB
        {
            get => VOLUME8 * -0.5;
            set => VOLUME8 = (int)(value / -0.5);
        }
        /// <summary>
        /// Private raw trim value. When it changes, only MASTER_TRIM_DB is notified.
        /// </summary>
        private int MASTER_TRIM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Expresses the raw value as a fraction of 2^31-1, in decibels: raw 2147483647 reads 0 dB
        /// and raw 1073741824 reads about -6.02 dB. A raw 0 yields negative infinity and a negative
        /// raw yields NaN, because Math.Log10 has no real result for either.
        /// </summary>
        public double MASTER_TRIM_DB
        {
            get => 20 * Math.Log10(MASTER_TRIM / (Math.Pow(2, 31) - 1));
            // Inverse of the getter: -6 dB becomes 10^-0.3 × (2^31-1), about 1.076e9. Math.Min
            // caps the product at int.MaxValue before the cast, so any positive decibel value
            // stores the same raw value as 0 dB.
            set => MASTER_TRIM = (int)Math.Min(Math.Pow(10, value / 20) * (Math.Pow(2, 31) - 1), int.MaxValue);
        }
        /// <summary>
        /// Signed 16-bit view of the field. With default unchecked arithmetic, the cast to short
        /// keeps only the low 16 bits, so a raw 0xFFFF reads as -1 and 0x10000 reads as 0. The
        /// setter widens the short back to int, so -1 is written as int -1, not 0xFFFF.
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
        public bool COEFF_STAGE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// COEFF_ADDR, PROG_COEFF_DATA, PROG_WE and PROG_EN are independent wrappers, and each
        /// makes its own SetProperty call when assigned. Nothing here groups them, so the order in
        /// which a view assigns them is the order in which the writes reach the register model.
        /// </summary>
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
        public bool BYPASS_OSF
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FILTER_LENGTH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PROG_EXT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool STAGE2_EVEN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PROG_WE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PROG_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int CH2_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH1_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH4_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH3_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH6_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH5_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH8_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CH7_MAP
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int NCO_NUM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ADC2_FIRST_ORDERB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ADC1_FIRST_ORDERB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int ADC_CLK_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ADC2_DITHER_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ADC1_DITHER_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ADC1_PDB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ADC2_PDB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        /// <summary>
        /// The eight polarity flags, and the eight gain flags after them, are declared from channel
        /// 8 down to 1. Each is an independent bool wrapper keyed by its own field name.
        /// </summary>
        public bool DAC8_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC7_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC6_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC5_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC4_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC3_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC2_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC1_POLARITY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DOP_BYPASS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA8_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA7_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA6_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA5_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA4_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA3_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA2_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DATA1_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// CALIB_EN, CALIB_SEL and CALIB_LATCH are separate properties. Setting one writes and
        /// notifies only under its own name, so changing several takes one call per flag.
        /// </summary>
        public bool CALIB_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CALIB_SEL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CALIB_LATCH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// To add a field, add a property named exactly as the field in ReadWriteRegisters, because
        /// that name is the only key the helpers pass to the register model. To get automatic
        /// notification for a decibel companion, name it with the _DB suffix.
        /// </summary>
        public bool NS_GAIN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool NS_FIR4
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        #endregion
        #region Methods
        /// <summary>
        /// Reads one field. The caller's property name becomes the field name for GetProperty, the
        /// bank and register-set types are fixed, and the trailing argument is 0. If this is called
        /// from a method instead of a property accessor, CallerMemberName supplies that method's
        /// name as the field.
        /// </summary>
        private int ReadWriteGetProperty([CallerMemberName] string propName = null)
        {
            var r = _i2CRegisterModel.GetProperty(typeof(Register9038Bank), typeof(ReadWriteRegisters), propName, 0);

            // OSC_DRV is translated from raw value to index: 0x00 gives 0, 0x08 gives 1, 0x0C
            // gives 2, 0x0E gives 3 and 0x0F gives 4.
            if (propName.Equals("OSC_DRV"))
            {
                switch (r)
                {
                    case 0x00: return 0;
                    case 0x08: return 1;
                    case 0x0C: return 2;
                    case 0x0E: return 3;
                    case 0x0F: return 4;
                    // Any other raw value, such as 0x04, reads as index 0, so the view cannot tell
                    // it apart from a real 0x00.
                    default: return 0;
                }
            }
            // Every other field returns its raw value unchanged; the bool, short and _DB wrappers
            // do their own conversion.
            return r;
        }
        /// <summary>
        /// Writes one field and notifies bindings. The _DB setters assign through their raw
        /// property, so CallerMemberName here is the raw name, such as VOLUME1, not VOLUME1_DB.
        /// </summary>
        private void ReadWriteSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("OSC_DRV"))
            {
                // Reverse of the read table: index 2 is written as 0x0C and index 4 as 0x0F.
                switch (propValue)
                {
                    case 0: propValue = 0x00; break;
                    case 1: propValue = 0x08; break;
                    case 2: propValue = 0x0C; break;
                    case 3: propValue = 0x0E; break;
                    case 4: propValue = 0x0F; break;
                    // Indexes outside 0 to 4, such as 5 or -1, are written as 0x00 rather than
                    // rejected, leaving the field where index 0 would put it.
                    default: propValue = 0x00; break;
                }
            }
            // The write goes to the register model before any notification, so handlers that
            // re-read a property get whatever the model holds after the write. The true and 0
            // arguments are the same for every field.
            _i2CRegisterModel.SetProperty(typeof(Register9038Bank), typeof(ReadWriteRegisters), propValue, propName, true, 0);
            // GetType().GetProperty finds only public properties, so private raw fields such as
            // VOLUME1 or MASTER_TRIM skip this notice.
            if (GetType().GetProperty(propName) != null)
                RaisePropertyChanged(propName);
            // A field with a public _DB companion also notifies that companion: writing VOLUME2
            // raises VOLUME2 and VOLUME2_DB, while writing VOLUME1 raises only VOLUME1_DB. Fields
            // without one, such as MUTE, raise just their own name.
            if (GetType().GetProperty(propName + "_DB") != null)
                RaisePropertyChanged(propName + "_DB");
        }
        #endregion
    }
}
