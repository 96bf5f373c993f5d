/*
 * Exposes each read-write register field of one device as a bindable property, using the
 * property's own name as the key into a shared I2CRegisterModel. Every getter and setter goes
 * through two private helpers that add the Register9006Bank and ReadWriteRegisters types, so the
 * stored value lives in the model and not in this object. Integer fields pass straight through,
 * flags convert between bool and 0 or 1, and some signed fields narrow to short. Each DAC volume
 * also has a _DB companion that scales the raw value by -0.5 and is notified whenever the raw
 * property is set.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ES9006;
using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9006
{
    public class ReadWriteTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the register storage that every getter and setter goes through, so this class
        /// keeps no register values of its own.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public ReadWriteTabViewModel()
        {
            // The instance is fetched from the service locator in the constructor, so the locator
            // must be configured before this view model is created.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// CallerMemberName supplies the property name as the key to the register model, so
        /// renaming any of these properties changes which entry it reads and writes.
        /// </summary>
        public int DAC1_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// For example, writing -20.3 dB gives -20.3 / -0.5 = 40.6, and the int cast truncates that
        /// toward zero to 40, so the value read back is -20.0. A positive input such as 3 dB
        /// becomes raw -6.
        /// </summary>
        public double DAC1_VOLUME_DB
        {
            // Derived on every read from the raw value, with no separate copy stored: raw 40 reads
            // as 40 * -0.5 = -20.0 dB, and raw 0 reads as 0 dB.
            get => DAC1_VOLUME * -0.5;
            // The write goes through DAC1_VOLUME, so the register update and its change
            // notification use the raw property's name, then this one's.
            set => DAC1_VOLUME = (int)(value / -0.5);
        }

        public int DAC2_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// Uses the same -0.5 scaling and truncating write as DAC1_VOLUME_DB. Its change
        /// notification comes from ReadWriteSetProperty finding the name DAC2_VOLUME_DB by
        /// reflection.
        /// </summary>
        public double DAC2_VOLUME_DB
        {
            get => DAC2_VOLUME * -0.5;
            set => DAC2_VOLUME = (int)(value / -0.5);
        }

        public int DAC3_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DAC3_VOLUME_DB
        {
            get => DAC3_VOLUME * -0.5;
            set => DAC3_VOLUME = (int)(value / -0.5);
        }

        public int DAC4_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DAC4_VOLUME_DB
        {
            get => DAC4_VOLUME * -0.5;
            set => DAC4_VOLUME = (int)(value / -0.5);
        }

        public int DAC5_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DAC5_VOLUME_DB
        {
            get => DAC5_VOLUME * -0.5;
            set => DAC5_VOLUME = (int)(value / -0.5);
        }

        public int DAC6_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DAC6_VOLUME_DB
        {
            get => DAC6_VOLUME * -0.5;
            set => DAC6_VOLUME = (int)(value / -0.5);
        }

        public int DAC7_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DAC7_VOLUME_DB
        {
            get => DAC7_VOLUME * -0.5;
            set => DAC7_VOLUME = (int)(value / -0.5);
        }

        public int DAC8_VOLUME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /// <summary>
        /// As with the other channels, this name must be exactly the raw property's name plus _DB,
        /// or a write to DAC8_VOLUME would not notify it.
        /// </summary>
        public double DAC8_VOLUME_DB
        {
            get => DAC8_VOLUME * -0.5;
            set => DAC8_VOLUME = (int)(value / -0.5);
        }

        /// <summary>
        /// Flag fields read as true for any nonzero stored value, so 2 reads the same as 1. They
        /// write true as 1 and false as 0, and the byte is widened to int for the helper.
        /// </summary>
        public bool SPDIF_ENABLE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        /// <summary>
        /// The int from the model is narrowed by a cast, which in an unchecked context turns 65535
        /// into -1. Writes widen the short back to int and keep its sign, so -1 is passed as -1,
        /// not 65535.
        /// </summary>
        public short AUTOMUTE_LEVEL
        {
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        /// <summary>
        /// Plain int fields pass the value through unchanged in both directions. This class applies
        /// no range check, so whatever int is bound reaches SetProperty as is.
        /// </summary>
        public int AUTOMUTE_TIME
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

        public bool ASRC_ENABLE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DEEMPH_BYPASS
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
        /// DPLL_BW and DPLL_BW_MSB use separate keys. Setting one raises a notification only for
        /// itself, so a view showing both is not told that the other changed.
        /// </summary>
        public int DPLL_BW
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public int DEEMPHASIS_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public bool FORCE_5050
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool FILTER_SHAPE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool STEREO_MODE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool AUTOMUTE_LOOPBACK
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public int VOL_RATE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public bool MODE_128FS
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool BYPASS_LFSR
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool NS_MOD_SEL
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public int INPUT_SELECT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public bool DPLL_BW_MSB
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool SPDIF_AUTO_DEEMPH
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool PING_PONG_SEL
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool TAIL_SHAPE_SEL
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool TAIL_INC
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool PING_PONG_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public int LOCK_SPEED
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

        public int COEFF_DATA
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public bool BIST_MODE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool STAGE2_EVEN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool PROG_COEFF_WE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool PROG_COEFF_EN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public int MASTER_TRIM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        /// <summary>
        /// The DATA gain flags are independent entries, declared from DATA8 down to DATA1, each
        /// keyed by its own property name.
        /// </summary>
        public bool DATA8_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA7_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA6_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA5_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA4_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA3_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA2_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool DATA1_GAIN
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool BYPASS_THD
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public bool MASTER_MODE
        {
            get => System.Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(System.Convert.ToByte(value));
        }

        public int MASTER_LENGTH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        public int MASTER_DIV
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }

        /// <summary>
        /// Narrowed and widened the same way as AUTOMUTE_LEVEL.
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

        /// <summary>
        /// The channel maps are declared in pairs with the even channel first. Each still reads and
        /// writes only the entry named by its own property, so declaration order does not change
        /// which field is used.
        /// </summary>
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

        /// <summary>
        /// CallerMemberName fills propName with the calling property's name, for example
        /// DAC3_VOLUME. A call from anywhere other than one of these properties would pass that
        /// caller's name instead.
        /// </summary>
        private int ReadWriteGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register9006Bank), typeof(ReadWriteRegisters), propName);
        }

        /// <summary>
        /// Writes to the model before raising the notification. Getters read from the model, so
        /// bindings that re-read the property after the event see the new stored value.
        /// </summary>
        private void ReadWriteSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register9006Bank), typeof(ReadWriteRegisters), propValue, propName);
            RaisePropertyChanged(propName);
            // Looks up a public property with a _DB suffix by reflection on every write. For
            // DAC5_VOLUME it finds DAC5_VOLUME_DB and notifies it too. For MUTE no MUTE_DB exists,
            // so nothing more is raised.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
    }
}
