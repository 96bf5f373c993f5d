/*
 * Backs a WPF tab that shows and edits the bit fields of the chip's two register banks, each field
 * exposed as a bindable property whose own name is the key used to find it. Read/write-bank
 * properties go through ReadWriteGetProperty and ReadWriteSetProperty, which pass the name to the
 * shared I2CRegisterModel and raise change notifications, including one for a paired public _DB
 * property that converts raw counts to decibels. Always-on-bank properties go through
 * AlwaysOnGetProperty and AlwaysOnSetProperty. These either use the same model or, while
 * AlwaysOnEnabled is true, edit a local 13-byte copy of registers 0xC0 to 0xCC and write the bytes
 * they cover straight to the address in AOI2cDeviceAddress. A few fields translate between
 * nested-enum selection indices and chip codes, and two collection views of MQA and SPDIF payload
 * rows are filled once in the constructor and re-read by the refresh commands.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.JALNOTRO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using welvivel.NormeLin.Logic.UI.Extentions;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.JALNOTRO
{
    /// <summary>
    /// RaisePropertyChanged from ViewModelBase is how every setter here tells bound controls to
    /// re-read a value; most getters hold no state of their own and fetch from the register model
    /// or the local always-on copy on each read.
    /// </summary>
    public class ReadWriteTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once in the constructor and used for every read/write-bank access and for
        /// always-on access while AlwaysOnEnabled is false; the enabled always-on path still uses
        /// its WriteRegister to reach the device.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        public ReadWriteTabViewModel()
        {
            // The locator must already hold an I2CRegisterModel registration when this view model
            // is constructed, because the lookup happens here and not lazily on first use.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            // Field initializers have already run, so both collections exist at this point. For an
            // ObservableCollection the default WPF view is a ListCollectionView, so the as-cast
            // yields a view. Creating the views before CreatePayloadLists is fine because a view
            // follows its collection's change notifications.
            MQAPayloadListView = CollectionViewSource.GetDefaultView(MQAPayloadList) as ListCollectionView;
            SPDIFPayloadListView = CollectionViewSource.GetDefaultView(SPDIFPayloadList) as ListCollectionView;
            CreatePayloadLists();

            // Neither command is given a CanExecute, so both stay enabled; each only refreshes its
            // view.
            RefreshMQACommand = new RelayCommand(ExecuteRefreshMQACommand);
            RefreshSPDIFCommand = new RelayCommand(ExecuteRefreshSPDIFCommand);

            // Plain auto-properties with no change notification; their text is fixed here, before
            // any binding reads them.
            REGISTER_13_NAME = "Register 13: THD BYPASS AND MONO MODE";
            REGISTER_21_NAME = "Register 21: GPIO INPUT SELECTION";
        }

        private bool _alwaysOnEnabled = false;
        public bool AlwaysOnEnabled
        {
            get
            {
                return _alwaysOnEnabled;
            }
            set
            {
                // Only AlwaysOnEnabled itself is raised; the always-on properties are not
                // re-raised, so bound controls keep showing values from the previous path until
                // each is read again.
                _alwaysOnEnabled = value;
                RaisePropertyChanged(nameof(AlwaysOnEnabled));
            }
        }

        /// <summary>
        /// Private backing lists for the two views below; only the views are exposed, and the lists
        /// are filled once by CreatePayloadLists.
        /// </summary>
        private ObservableCollection<PayloadListModel> MQAPayloadList = new ObservableCollection<PayloadListModel>();
        private ObservableCollection<PayloadListModel> SPDIFPayloadList = new ObservableCollection<PayloadListModel>();

        /// <summary>
        /// Its public fields, looked up by property name through reflection, are PropertyType
        /// descriptors carrying a register, a bit index, a bit length and the last Data set on this
        /// path.
        /// </summary>
        private AlwaysOnRegisters _alwaysOnRegisters = new AlwaysOnRegisters();
        /// <summary>
        /// Local copy of the always-on registers indexed by register minus 0xC0, so its 13 bytes
        /// span 0xC0 to 0xCC and every field must fall inside that span. It starts as zeros and
        /// changes only in AlwaysOnSetProperty while AlwaysOnEnabled is true, so reads on that path
        /// return what this program last wrote, not what the device holds.
        /// </summary>
        private byte[] _alwaysOnRegistersData = new byte[13];
        public ListCollectionView MQAPayloadListView { get; set; }
        public ListCollectionView SPDIFPayloadListView { get; set; }
        /// <summary>
        /// Device address used only by the direct always-on writes and by their debug message.
        /// </summary>
        private byte _aOI2cDeviceAddress = 0x94;

        public string AOI2cDeviceAddress
        {
            get
            {
                // Formats as "0x" followed by two uppercase hex digits, for example byte 10
                // becomes "0x0A".
                return $"0x{_aOI2cDeviceAddress.ToString("X2")}";

            }
            set
            {
                // Parsing is left to LogicCoreModel.FromHex, and no change notification is raised,
                // so the displayed text is not refreshed by a set.
                _aOI2cDeviceAddress = LogicCoreModel.FromHex(value);
            }
        }

        /**
         * ReadWrite Register Bank
         */
        public int CLK_GEAR
        {
            // Integer fields pass through unchanged. CallerMemberName fills in "CLK_GEAR" as the
            // key, so each property name must match its register-definition name; renaming a
            // property changes which field is read and written.
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool BIST_MODE
        {
            // Flag fields: any nonzero raw value reads as true, and a set writes 1 or 0 from
            // Convert.ToByte, widened to int for the accessor.
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SOFT_RESET
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        public bool ANALOG_AUTOMUTE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool AUTOMUTE_TIMER_FAST
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        public bool ANALOG_USE_SECONDARY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_DETECTS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ANALOG_1DB_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Private raw count behind ANALOG_VOLUME_MAIN_DB; its setter's name is what
        /// ReadWriteSetProperty uses to find and raise the public dB twin.
        /// </summary>
        private int ANALOG_VOLUME_MAIN
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double ANALOG_VOLUME_MAIN_DB
        {
            // Raw count 0 shows as +2 dB and each count lowers it by 1 dB, so raw 10 reads as -8
            // dB.
            get => (double)(-ANALOG_VOLUME_MAIN) + (2.0f);
            // Inverse of the getter, truncated toward zero: -8 dB gives raw 10, 2.5 dB gives -0.5
            // which truncates to raw 0 and reads back as 2 dB, and 3 dB gives raw -1; no range
            // check is applied here.
            set => ANALOG_VOLUME_MAIN = (int)-(value - 2.0f);
        }
        public int AUTOMUTE_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        private int AUTOMUTE_LEVEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double AUTOMUTE_LEVEL_DB
        {
            // The raw count is the level in -1 dB steps, so raw 72 reads as -72 dB.
            get => (double)AUTOMUTE_LEVEL * (-1.0f);
            // Dividing by -1 and truncating means -72.6 dB stores 72 and reads back as -72 dB.
            set => AUTOMUTE_LEVEL = (int)(value / (-1.0f));
        }
        public int DITHER_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool DOP_ENABLE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        public bool BYPASS_STAGE_1
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool BYPASS_OSF
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        private int ANALOG_VOLUME_SECONDARY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double ANALOG_VOLUME_SECONDARY_DB
        {
            // Same mapping as ANALOG_VOLUME_MAIN_DB: raw 0 is +2 dB and each further count is 1 dB
            // lower.
            get => (double)(-ANALOG_VOLUME_SECONDARY) + (2.0f);
            set => ANALOG_VOLUME_SECONDARY = (int)-(value - 2.0f);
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
        public bool FS128_MODE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int LOCK_SPEED
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool OC_SD_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int OC_SD_GAIN
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool DSD_1024
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MASTER_MODE_DIV64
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
        public string REGISTER_13_NAME { get; set; }
        public bool NSMOD_DITHER_BYPASS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool BYPASS_THD
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool NO_DITHER
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MONO_MODE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int PHASE_SHIFT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool SOFT_START
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SOFT_START_ON_LOCK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SOFT_START_TYPE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int SOFT_START_TIME
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        private int VOLUME_1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME_1_DB
        {
            // Each raw count is a -0.5 dB step, so raw 20 reads as -10 dB.
            get => (double)VOLUME_1 * (-0.5f);
            // The quotient is truncated toward zero: -10.3 dB gives 20.6, stored as 20, which
            // reads back as -10 dB.
            set => VOLUME_1 = (int)(value / (-0.5f));
        }
        private int VOLUME_2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double VOLUME_2_DB
        {
            // Same -0.5 dB step as VOLUME_1_DB, applied to the second volume field.
            get => (double)VOLUME_2 * (-0.5f);
            set => VOLUME_2 = (int)(value / (-0.5f));
        }
        private int MASTER_TRIM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double MASTER_TRIM_DB
        {
            // Full scale 2^31-1 reads as 0 dB and half of it, 1073741823, as about -6.02 dB; raw 0
            // makes Log10 return negative infinity.
            get => 20.0f * Math.Log10((double)MASTER_TRIM / (Math.Pow(2, 31) - 1));
            // Setting -6.02 dB gives 10^(-0.301) * 2147483647 ≈ 1073741823, and the cast truncates
            // toward zero. Any value above 0 dB is capped at int.MaxValue.
            set => MASTER_TRIM = (int)Math.Min(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 31) - 1), int.MaxValue);
        }
        public string REGISTER_21_NAME { get; set; }
        public int GPIO_INPUT_SEL2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int GPIO_INPUT_SEL1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int ABG_TUNE_2V
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int ABG_TUNE_1V
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public short THD_COMP_C2
        {
            // The cast keeps the low 16 bits as a signed value, so a raw 0xFFFF (65535) reads as
            // -1. A set widens the short, so -1 is passed on as int -1.
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public short THD_COMP_C3
        {
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CP_SS_DELAY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ASRC_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool AVC_SEL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CH1_VOLUME
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LATCH_VOLUME
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FIN_FLIP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool BYPASS_IIR
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int INVERT_GPIO
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool AUTO_CLK_GEAR
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MAX_CLK_GEAR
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
        public bool AMP_PDB_SS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SS_DELAY_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int AMP_MODE_GPIO
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int AMP_MODE_DEFAULT
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool OCR_SD_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool OCL_SD_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool OCR_P_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool OCR_N_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool OCL_P_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool OCL_N_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool AUTOMUTE_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LOCK_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int NCO_NUM
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool COEFF_STAGE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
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
        public bool EVEN_STAGE2_COEFF
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PROG_COEFF_WE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PROG_COEFF_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENAUX
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool AREG_PDB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENHPA
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CPH_ENS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CPH_ENW
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool APDB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CP_CLKIO_SEL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DIG_OVER_EN
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LOW_POWER
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LOW_POWER_CLK_GEAR
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LOW_POWER_CP_CLK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SEL1V
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SHTOUTB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SHTINB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENFCB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENCP_OE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENAUX_OE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CPL_ENS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CPL_ENW
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SEL3V3_PS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENSM_PS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SEL3V3_CPH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool LBHPH_REG
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENHPA_OUT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool AMP_PDB_ON_OC
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CP_BYPASS_SS2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool HPA_HIQ
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_SEPARATE_THD_COMP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int STATE3_CTRL_SEL
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CLK_GEAR_MAX_THRESH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CLK_GEAR_MIN_THRESH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CP_SS2_DELAY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public short THD_COMP_C2_CH2
        {
            // Same signed 16-bit reading as THD_COMP_C2, for the second channel's coefficient.
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public short THD_COMP_C3_CH2
        {
            get => (short)ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool CG_CPH_PS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CG_ABG_TUNE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CG_UNLATCH_ON_MUTE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int CG_DECAY_RATE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool CG_ENABLE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CG_LATCH_MODE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int CG_DECAY_DELAY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int CG_THRESHOLD
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool BYPASS_CT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_PLL_LOCK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DISABLE_IIR_DITHER
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_1OV8_GAIN_MODE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_NSMOD_CLIP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_NSMOD_FB_FILTER
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int NSMOS_DITHER_TYPE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool DWA_MODE_CH1_REG
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DWA_MODE_CH2_REG
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_ZERO
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_MID
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_HIGH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_5050_REG
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DEM_DIFF
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_DEM_DIFF_REG
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        private int CH1_CROSSTALK_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double CH1_CROSSTALK_SCALE_DB
        {
            get
            {
                // Raw counts are a fraction of 2^22: raw 4096 is 1/1024 of it and reads as about
                // -60.2 dB. Raw 1 or less reads as exactly -126, and raw 32767 or more reads as
                // exactly -42, instead of the formula's value.
                if (CH1_CROSSTALK_SCALE <= 1)
                {
                    return -126;
                }
                else if (CH1_CROSSTALK_SCALE >= Math.Pow(2, 15) - 1)
                {
                    return -42;
                }
                else
                {
                    return 20.0f * Math.Log10((double)CH1_CROSSTALK_SCALE / (Math.Pow(2, 22)));
                }
            }
            set
            {
                // Only the exact end values take fixed codes: -126 stores 1, and -42 stores 32767
                // because (int)Math.Pow(2, 15) is cast before the subtraction; the formula would
                // give about 33317 there. Other values use the inverse formula, truncated, so -60
                // dB gives 0.001 × 4194304 = 4194.3, stored as 4194.
                if (value == -126)
                {
                    CH1_CROSSTALK_SCALE = 1;
                }
                else if (value == -42)
                {
                    CH1_CROSSTALK_SCALE = (int)Math.Pow(2, 15) - 1;
                }
                else
                {
                    CH1_CROSSTALK_SCALE = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 22)));
                }
            }
        }
        private int CH2_CROSSTALK_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double CH2_CROSSTALK_SCALE_DB
        {
            get
            {
                // Same 2^22 scale and the same -126 and -42 end values as CH1_CROSSTALK_SCALE_DB,
                // for the second channel.
                if (CH2_CROSSTALK_SCALE <= 1)
                {
                    return -126;
                }
                else if (CH2_CROSSTALK_SCALE >= Math.Pow(2, 15) - 1)
                {
                    return -42;
                }
                else
                {
                    return 20.0f * Math.Log10((double)CH2_CROSSTALK_SCALE / (Math.Pow(2, 22)));
                }
            }
            set
            {
                // Mirrors the CH1 setter: exact -126 and -42 take codes 1 and 32767, and anything
                // else is scaled by 2^22 and truncated.
                if (value == -126)
                {
                    CH2_CROSSTALK_SCALE = 1;
                }
                else if (value == -42)
                {
                    CH2_CROSSTALK_SCALE = (int)Math.Pow(2, 15) - 1;
                }
                else
                {
                    CH2_CROSSTALK_SCALE = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 22)));
                }
            }
        }
        public bool DAC_TRIB_CH2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DAC_TRIB_CH1
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DVDD_SHUNT_ENB
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CH2_ANALOG_SWAP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool CH1_ANALOG_SWAP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_BCK_DETECT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_WS_DETECT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DISABLE_ENCMP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DISABLE_FB_AMP_CH2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DISABLE_FB_AMP_CH1
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENCMP_ALWAYS_ON
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool SEL_PSD_1V2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENCMP
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PDB_FBAMPR
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool PDB_FBAMPL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_FORCE2
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_FORCE1
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_ENABLE_PEAK_FILTER
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_VOLUME_CTRL
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_FB_AMP_DISABLE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_DWA_ENGAGE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool DRE_NSMOD_DITHER_DISABLE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_DRE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        private int DRE_GAIN1
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DRE_GAIN1_DB
        {
            get
            {
                // Raw counts are a multiple of 2^10, so raw 1024 reads as 0 dB, raw 2048 as about
                // +6.02 dB and raw 1023 as about -0.0085 dB. Raw 0 is reported as 0 dB rather than
                // the negative infinity Log10 would return.
                if (DRE_GAIN1 == 0)
                {
                    return 0;
                }
                else
                {
                    return 20.0f * Math.Log10((double)DRE_GAIN1 / Math.Pow(2, 10));
                }
            }
            set
            {
                // Exact 0 dB stores 1023, and exact 30 dB stores 32767 rather than the formula's
                // 32380. Any other value is scaled, truncated and then reduced by one: 6 dB gives
                // 10^0.3 × 1024 ≈ 2043.2, so 2043 − 1 = 2042.
                if (value == 0)
                {
                    DRE_GAIN1 = (int)Math.Pow(2, 10) - 1;
                }
                else if (value == 30)
                {
                    DRE_GAIN1 = (int)Math.Pow(2, 15) - 1;
                }
                else
                {
                    DRE_GAIN1 = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 10))) - 1;
                }
            }
        }
        private int DRE_GAIN2
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DRE_GAIN2_DB
        {
            get
            {
                // Same 2^10 scale and the same zero handling as DRE_GAIN1_DB.
                if (DRE_GAIN2 == 0)
                {
                    return 0;
                }
                else
                {
                    return 20.0f * Math.Log10((double)DRE_GAIN2 / Math.Pow(2, 10));
                }
            }
            set
            {
                // Same fixed codes for exact 0 and 30 dB as DRE_GAIN1_DB, but the general case
                // stores the truncated product without subtracting one, so 6 dB stores 2043.
                if (value == 0)
                {
                    DRE_GAIN2 = (int)Math.Pow(2, 10) - 1;
                }
                else if (value == 30)
                {
                    DRE_GAIN2 = (int)Math.Pow(2, 15) - 1;
                }
                else
                {
                    DRE_GAIN2 = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 10)));
                }
            }
        }
        private int DRE_ON_THRESH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DRE_ON_THRESH_DB
        {
            get
            {
                // Raw counts are a fraction of 2^20, so raw 65536 reads as about -24.08 dB; raw 1
                // or less is reported as -114 instead of the formula's value.
                if (DRE_ON_THRESH <= 1)
                {
                    return -114;
                }
                else
                {
                    return 20.0f * Math.Log10((double)DRE_ON_THRESH / Math.Pow(2, 20));
                }
            }
            set
            {
                // Only exactly -24 takes the fixed code 65535, which reads back as about -24.08
                // dB. Other values are scaled by 2^20 and truncated, so -60 dB stores 1048.
                if (value == -24)
                {
                    DRE_ON_THRESH = (int)Math.Pow(2, 16) - 1;
                }
                else
                {
                    DRE_ON_THRESH = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 20)));
                }
            }
        }
        private int DRE_OFF_THRESH
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public double DRE_OFF_THRESH_DB
        {
            get
            {
                // Same 2^20 scale and -114 floor as DRE_ON_THRESH_DB.
                if (DRE_OFF_THRESH <= 1)
                {
                    return -114;
                }
                else
                {
                    return 20.0f * Math.Log10((double)DRE_OFF_THRESH / Math.Pow(2, 20));
                }
            }
            set
            {
                // Same fixed code for exactly -24 and the same truncating 2^20 scaling as the
                // on-threshold setter.
                if (value == -24)
                {
                    DRE_OFF_THRESH = (int)Math.Pow(2, 16) - 1;
                }
                else
                {
                    DRE_OFF_THRESH = (int)(Math.Pow(10, (value / 20.0f)) * (Math.Pow(2, 20)));
                }
            }
        }
        public bool DRE_INSTANT
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int DRE_DECAY_RATE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MQA_ENABLE
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MQA_PALETTE_INDEX_REG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int MQA_OUT_DELAY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int MQA_SHAPER_DEPTH_OFFSET
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool PROG_COEFF_EN_ALLOW_MQA
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MQA_FORCE_FIR_SCALE_2X
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MQA_CORE_SNIFFER_ENABLED
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MQA_USE_REGISTERS
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MQA_USE_MQA_RENDERING_FOR_PCM
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MQA_SHAPER_FAMILY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MQA_FORCE_CRC
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MQA_SHAPER_DEPTH_REG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int MQA_SHAPER_TYPE_REG
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool MQA_OVERRIDE_SHAPER_DEPTH
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public bool MQA_INTERRUPT_MASK
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MQA_SHAPER_BITS
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public bool ENABLE_PROG_COEFF_GROUP_DELAY
        {
            get => Convert.ToBoolean(ReadWriteGetProperty());
            set => ReadWriteSetProperty(Convert.ToByte(value));
        }
        public int MQA_GROUP_DELAY
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        public int IIR_DITHER_SCALE
        {
            get => ReadWriteGetProperty();
            set => ReadWriteSetProperty(value);
        }
        /*
         * Always On Register Bank
         */
        public bool AO_SOFT_RESET
        {
            // Always-on fields use the same name-as-key rule and the same bool and int conversions
            // as the read/write bank, but the path they take depends on AlwaysOnEnabled.
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_CP_PDB
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_VCO_PDB
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public int PLL_VCOP_BIAS_SEL
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public int PLL_VCO_BIAS_SEL
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public bool PLL_BYPASS
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_LOW_BW
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public int PLL_CLK_IN_DIV
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public int PLL_CLK_FB_DIV
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public int PLL_PFD_DELAY_SEL
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public int PLL_CP_BIAS_SEL
        {
            // The PLLCpBiasSel index is exchanged for a chip code only while AlwaysOnEnabled is
            // false; while it is true the raw field value is read and written without mapping.
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public int PLL_CLK_OUT_DIV
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public bool PLL_HV_REG_BYPASS
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_LV_REG_BYPASS
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_HV_REG_PDB
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PLL_LV_REG_PDB
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public int PLL_VREF_SEL
        {
            get => AlwaysOnGetProperty();
            set => AlwaysOnSetProperty(value);
        }
        public bool SEL_DAC_CLKIN
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public bool PD_XTAL
        {
            get => Convert.ToBoolean(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(Convert.ToByte(value));
        }
        public int PLL_INPUT_CLK
        {
            // The mapping wraps both accessor calls, so it applies on both always-on paths and the
            // accessors only ever see chip codes. Selecting DSD (index 2) stores code 0x02, and
            // selecting SPDIF0_QuadSpeed (index 3) stores 0x04.
            get => PllInputClkFromCode(AlwaysOnGetProperty());
            set => AlwaysOnSetProperty(PllInputClkToCode(value));
        }

        private static int PllInputClkFromCode(int code)
        {
            // Codes 0x01, 0x02 and 0x04 have their own members; every other code, 0x00 included,
            // falls back to SPDIF0_Or_MCLK.
            switch (code)
            {
                case (0x01):
                    return (int)PLLInputClk.SPDIF1;
                case (0x02):
                    return (int)PLLInputClk.DSD;
                case (0x04):
                    return (int)PLLInputClk.SPDIF0_QuadSpeed;
                default:
                    return (int)PLLInputClk.SPDIF0_Or_MCLK;
            }
        }

        private static int PllInputClkToCode(int value)
        {
            // Inverse of PllInputClkFromCode. An index outside the enum writes 0x00, the same code
            // as SPDIF0_Or_MCLK, so it reads back as that selection.
            switch (value)
            {
                case ((int)PLLInputClk.SPDIF1):
                    return (0x01);
                case ((int)PLLInputClk.DSD):
                    return (0x02);
                case ((int)PLLInputClk.SPDIF0_QuadSpeed):
                    return (0x04);
                default:
                    return (0x00);
            }
        }

        public RelayCommand RefreshMQACommand { get; private set; }

        public void ExecuteRefreshMQACommand()
        {
            // Refresh rebuilds the view from MQAPayloadList, so bound controls re-read every row
            // and reapply any sort or filter.
            MQAPayloadListView.Refresh();
        }

        public RelayCommand RefreshSPDIFCommand { get; private set; }

        public void ExecuteRefreshSPDIFCommand()
        {
            // Same rebuild as the MQA command, applied to the SPDIF payload view.
            SPDIFPayloadListView.Refresh();
        }
        /*
         * Read/Write Register Property Accessors
         */
        int ReadWriteGetProperty([CallerMemberName]string propName = null)
        {
            // CallerMemberName supplies the calling property's name, so each property reads its
            // own field; Register079Bank and ReadWriteRegisters pick the bank and field table
            // passed to the model. The value is returned as is except for the remapped fields
            // below.
            var val = _i2CRegisterModel.GetProperty(typeof(Register079Bank), typeof(ReadWriteRegisters), propName);
            if (propName.Equals(nameof(PLL_INPUT_CLK)))
            {
                switch (val)
                {
                    case (0x00):
                        return (int)PLLInputClk.SPDIF0_Or_MCLK;
                    case (0x01):
                        return (int)PLLInputClk.SPDIF1;
                    case (0x02):
                        return (int)PLLInputClk.DSD;
                    case (0x04):
                        return (int)PLLInputClk.SPDIF0_QuadSpeed;
                    default:
                        return (int)PLLInputClk.SPDIF0_Or_MCLK;
                }
            }
            else if (propName.Equals(nameof(FILTER_SHAPE)))
            {
                // Code 0x06 reads as FAST; 0x00 and any other code read as Slow, so an unlisted
                // code set by other means shows as Slow.
                switch (val)
                {
                    case (0x00):
                        return (int)FilterShape.Slow;
                    case (0x06):
                        return (int)FilterShape.FAST;
                    default:
                        return (int)FilterShape.Slow;
                }
            }
            else return val;

        }
        void ReadWriteSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // Selection indices become chip codes before the write. This mapping must stay the
            // inverse of the one in ReadWriteGetProperty, or a value would not read back as it was
            // set.
            if (propName.Equals(nameof(PLL_INPUT_CLK)))
            {
                switch (propValue)
                {
                    case ((int)PLLInputClk.SPDIF0_Or_MCLK):
                        propValue = (0x00);
                        break;
                    case ((int)PLLInputClk.SPDIF1):
                        propValue = (0x01);
                        break;
                    case ((int)PLLInputClk.DSD):
                        propValue = (0x02);
                        break;
                    case ((int)PLLInputClk.SPDIF0_QuadSpeed):
                        propValue = (0x04);
                        break;
                    default:
                        propValue = (0x00);
                        break;
                }
            }
            else if (propName.Equals(nameof(FILTER_SHAPE)))
            {
                // FAST writes 0x06; Slow and any out-of-range index write 0x00.
                switch (propValue)
                {
                    case ((int)FilterShape.Slow):
                        propValue = (0x00);
                        break;
                    case ((int)FilterShape.FAST):
                        propValue = (0x06);
                        break;
                    default:
                        propValue = (0x00);
                        break;
                }
            }
            _i2CRegisterModel.SetProperty(typeof(Register079Bank), typeof(ReadWriteRegisters), propValue, propName, true);

            // Setting a _DB property runs its private raw setter, so propName here is the raw
            // name, such as VOLUME_1, and only that name is raised first.
            RaisePropertyChanged(propName);
            // The lookup is what also raises VOLUME_1_DB and its siblings; without it the bound dB
            // control would not refresh. GetProperty finds only public properties by default, so
            // the private raw ones are skipped, and names with no _DB twin, such as CLK_GEAR,
            // raise one event.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        /*
         * Alway's On Register Accesses
         */
        int AlwaysOnGetProperty([CallerMemberName]string propName = null)
        {
            if (AlwaysOnEnabled)
            {
                // Each property name must match a field of AlwaysOnRegisters; a missing one
                // throws, so a property added without its field fails on first access in this
                // mode.
                var propInfo = typeof(AlwaysOnRegisters).GetField(propName);
                if (propInfo == null)
                {
                    throw new Exception($"Property {propName} was not found in {typeof(AlwaysOnRegisters).Name}");
                }

                var temp = (object)_alwaysOnRegisters;

                // The descriptor supplies the first register, the bit index and the bit length of
                // the field.
                var propertyType = (PropertyType)propInfo.GetValue(temp);
                UInt32 combined = 0;
                byte t = 0;
                // Number of bytes needed to cover bits 0 to Index+Length-1 from the first
                // register: Index 6 with Length 4 needs bits 0-9, so (9 / 8) + 1 = 2 bytes, while
                // Index 0 with Length 8 needs one.
                var numRegs = ((int)(propertyType.Index + propertyType.Length - 1) / 8) + 1;
                for (var i = 0; i < numRegs; i++)
                {
                    // Bytes are joined lowest register first, so the byte at Register fills bits
                    // 0-7 and the next one bits 8-15; the UInt32 holds at most four bytes.
                    t = (byte)_alwaysOnRegistersData[propertyType.Register - 0xC0 + i];
                    combined |= (UInt32)(t << 8 * i);
                }
                // GetBits receives the joined value together with the field's Index and Length,
                // and the bytes come from the local cache rather than from the device.
                return (int)(combined.GetBits(propertyType.Index, propertyType.Length));
            }
            else
            {
                // Disabled path: the model reads the field from the always-on table, and only
                // PLL_CP_BIAS_SEL is remapped.
                var val = _i2CRegisterModel.GetProperty(typeof(Register079Bank), typeof(AlwaysOnRegisters), propName);
                if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
                {
                    // Codes 0-3 map straight to S0-S3 and codes 6 and 7 to S4 and S5; codes 4, 5
                    // and any other value read as S3.
                    switch (val)
                    {
                        case (0):
                            return (int)PLLCpBiasSel.S0;
                        case (1):
                            return (int)PLLCpBiasSel.S1;
                        case (2):
                            return (int)PLLCpBiasSel.S2;
                        case (3):
                            return (int)PLLCpBiasSel.S3;
                        case (6):
                            return (int)PLLCpBiasSel.S4;
                        case (7):
                            return (int)PLLCpBiasSel.S5;
                        default:
                            return (int)PLLCpBiasSel.S3;
                    }
                }
                else return val;
            }

        }
        void AlwaysOnSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            if (AlwaysOnEnabled)
            {

                // Same name-to-field rule and the same exception as the getter.
                var propInfo = typeof(AlwaysOnRegisters).GetField(propName);
                if (propInfo == null)
                {
                    throw new Exception($"Property {propName} was not found in {typeof(AlwaysOnRegisters).Name}");
                }

                var temp = (object)_alwaysOnRegisters;

                // Data is set on the descriptor and stored back into _alwaysOnRegisters with
                // SetValue; the stored value is the raw propValue, with no enum mapping on this
                // path.
                var propertyType = (PropertyType)propInfo.GetValue(temp);
                propertyType.Data = propValue;
                propInfo.SetValue(temp, propertyType);

                // Read-modify-write: the covered bytes come from the cache, SetBits replaces the
                // field, and every other bit is written back from the cache. The cache starts as
                // zeros and is filled only by this method, so neighbouring fields in those bytes
                // take what was last written here, zeros at first.
                UInt32 combined = 0;
                byte t = 0;
                var numRegs = ((int)(propertyType.Index + propertyType.Length - 1) / 8) + 1;
                for (var i = 0; i < numRegs; i++)
                {
                    t = (byte)_alwaysOnRegistersData[propertyType.Register - 0xC0 + i];
                    combined |= (UInt32)(t << 8 * i);
                }
                combined = combined.SetBits(propertyType.Index, propertyType.Length, (UInt32)propertyType.Data);

                // Each byte updates the cache and is then written to register Register + i at the
                // always-on device address, lowest register first. For example, a field at 0xC2
                // spanning two bytes writes 0xC2 and then 0xC3, using cache indices 2 and 3.
                for (var i = 0; i < numRegs; i++)
                {
                    _alwaysOnRegistersData[propertyType.Register - 0xC0 + i] = (byte)((combined >> (8 * i)) & 0xff);
                    _i2CRegisterModel.WriteRegister((byte)(propertyType.Register + i), (byte)((combined >> (8 * i)) & 0xff), _aOI2cDeviceAddress);
                }


                // Posts the write as a debug message through MVVM Light's default messenger. The
                // register appears in hex and decimal, and Data is the whole joined value, which
                // can span several registers.
                Messenger.Default.Send(new NotificationMessage<Types.MainMessage>(Types.MainMessage.DebugMessage, $"I2C Write -  DevAddr: 0x{_aOI2cDeviceAddress.ToString("X")} Addr: 0x{propertyType.Register.ToString("X")}({propertyType.Register.ToString()}) Data: 0x{combined.ToString("X")}"));
                // Returning here skips the RaisePropertyChanged at the end, so this path sends no
                // change notification for the field.
                return;
            }
            else
            {
                // Selection indices S0-S5 become codes 0, 1, 2, 3, 6 and 7; an unknown index
                // writes 3, matching the getter's fallback to S3.
                if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
                {
                    switch (propValue)
                    {
                        case ((int)PLLCpBiasSel.S0):
                            propValue = (0);
                            break;
                        case ((int)PLLCpBiasSel.S1):
                            propValue = (1);
                            break;
                        case ((int)PLLCpBiasSel.S2):
                            propValue = (2);
                            break;
                        case ((int)PLLCpBiasSel.S3):
                            propValue = (3);
                            break;
                        case ((int)PLLCpBiasSel.S4):
                            propValue = (6);
                            break;
                        case ((int)PLLCpBiasSel.S5):
                            propValue = (7);
                            break;
                        default:
                            propValue = (3);
                            break;
                    }
                }
                // Writes through the model using the always-on table, then the change notification
                // follows. No _DB lookup is made here because none of the always-on properties in
                // this class has a _DB twin.
                _i2CRegisterModel.SetProperty(typeof(Register079Bank), typeof(AlwaysOnRegisters), propValue, propName, true);

            }
            RaisePropertyChanged(propName);
        }

        private void CreatePayloadLists()
        {
            foreach (var item in PayloadListModel.MQA_PROPERTIES)
            {
                // From the MQA list only the entry equal to "Original Sample Rate" is added, once
                // for each time it occurs; the SPDIF loop below adds every entry.
                if (item.Equals("Original Sample Rate"))
                {
                    MQAPayloadList.Add(new PayloadListModel() { Name = item, Type = PayloadType.MQA, Chip = ChipType.JALNOTRO });
                }
            }
            foreach (var item in PayloadListModel.SPDIF_PROPERTIES)
            {
                // Each row is tagged with its payload type and with ChipType.JALNOTRO.
                SPDIFPayloadList.Add(new PayloadListModel() { Name = item, Type = PayloadType.SPDIF, Chip = ChipType.JALNOTRO });
            }
        }

        // The selection indices that PLL_INPUT_CLK, FILTER_SHAPE and PLL_CP_BIAS_SEL show; the
        // property accessors map them to and from the chip's codes.
        public enum PLLInputClk
        {
            /// <summary>
            /// Members take the values 0 to 3 by position, and both PLL mappings switch on these
            /// numbers, so inserting or reordering members changes the code written for a
            /// selection.
            /// </summary>
            SPDIF0_Or_MCLK,
            SPDIF1,
            DSD,
            SPDIF0_QuadSpeed
        }

        public enum FilterShape
        {
            /// <summary>
            /// Slow is index 0 and FAST is index 1, while FAST's chip code is 0x06; keep the order,
            /// because the accessors compare against these numbers.
            /// </summary>
            Slow,
            FAST
        }

        public enum PLLCpBiasSel
        {
            /// <summary>
            /// S0 to S5 are indices 0-5 against chip codes 0, 1, 2, 3, 6 and 7, so S4 and S5 are
            /// the members whose index and code differ.
            /// </summary>
            S0,
            S1,
            S2,
            S3,
            S4,
            S5
        }
    }
}
