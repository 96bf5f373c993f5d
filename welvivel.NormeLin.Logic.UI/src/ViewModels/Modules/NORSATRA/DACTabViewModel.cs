/*
 * Presents the DAC register fields of one register bank as bindable properties, so that a WPF view
 * can read and write them through the shared I2CRegisterModel. Nearly every property body calls
 * DACGetProperty or DACSetProperty, which receive the calling property's name through
 * CallerMemberName and use it as the field name in the Register014Bank/DACRegisters map, so each
 * property name must match a register field exactly. Three fields are translated between view
 * indices and register codes inside those two helpers, and private raw-count properties sit behind
 * public double properties that convert to decibels or plain numbers. A set of auto-property
 * enable flags is filled by TELVILIO014ChipModeUpdate from the chip mode of the shared
 * TELVILIO014ViewModel, once at construction and again on each ChipModeUpdate message. Two payload
 * list views are built from static name lists and refreshed on demand by two commands.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    /// <summary>
    /// Each bindable property maps to the DAC register field of the same name in the register
    /// model. Which sections are usable depends on the chip variant chosen in TELVILIO014ViewModel.
    /// </summary>
    public class DACTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Register model from the service locator; every register-backed getter and setter below
        /// reads or writes through it, so it has to be assigned before any bound property is read.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Shared view model whose TELVILIO014ChipMode decides which enable flags are on; this
        /// class only reads it.
        /// </summary>
        TELVILIO014ViewModel _telviLio014ViewModel;
        /// <summary>
        /// Backing collections for the two list views; the views are built over these collections,
        /// so entries added by CreatePayloadLists after the views exist still show up in them.
        /// </summary>
        private ObservableCollection<PayloadListModel> MQAPayloadList = new ObservableCollection<PayloadListModel>();
        private ObservableCollection<PayloadListModel> SPDIFPayloadList = new ObservableCollection<PayloadListModel>();

        public DACTabViewModel()
        {
            // Both dependencies are resolved once through the service locator, and the same
            // TELVILIO014ViewModel instance is later read for the chip mode.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            // Has to be assigned before TELVILIO014ChipModeUpdate runs below, because that method
            // reads TELVILIO014ChipMode from this instance.
            _telviLio014ViewModel = ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();

            // The enable flags are plain auto-properties whose change notification is raised by
            // TELVILIO014ChipModeUpdate. The values set here are what the bindings see when they
            // are first read.
            TELVILIO014ChipModeUpdate();

            // For an ObservableCollection the default view is a ListCollectionView, so the as-cast
            // yields the view; it is built before the collection is filled, and later additions
            // still reach it.
            MQAPayloadListView = CollectionViewSource.GetDefaultView(MQAPayloadList) as ListCollectionView;
            SPDIFPayloadListView = CollectionViewSource.GetDefaultView(SPDIFPayloadList) as ListCollectionView;

            // Fills both collections; called once here, and a second call would append every entry
            // again because nothing is cleared.
            CreatePayloadLists();

            // Both commands are created without a CanExecute delegate, so they are always enabled,
            // and neither touches a register.
            RefreshMQACommand = new RelayCommand(ExecuteRefreshMQACommand);
            RefreshSPDIFCommand = new RelayCommand(ExecuteRefreshSPDIFCommand);

            // Only a message whose Content is ChipModeUpdate and whose Notification is exactly
            // "True" reruns TELVILIO014ChipModeUpdate; string.Equals is ordinal and
            // case-sensitive, so "true" or any other text leaves the flags unchanged.
            MessengerInstance.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage<TELVILIO014ViewModelMessage>>
                (this, (msg) =>
                    {
                        TELVILIO014ViewModelMessage messageContent = msg.Content;
                        var content = msg.Notification;
                        if (messageContent == TELVILIO014ViewModelMessage.ChipModeUpdate)
                        {
                            if (content.Equals("True"))
                            {
                                TELVILIO014ChipModeUpdate();
                            };
                        }
                    });
        }
        /// <summary>
        /// Assigned in the constructor; the refresh commands act on whatever view these properties
        /// hold when they run.
        /// </summary>
        public ListCollectionView MQAPayloadListView { get; set; }
        public ListCollectionView SPDIFPayloadListView { get; set; }

        /// <summary>
        /// Read-only inverse of DAC_BYPASS_THD with no register field of its own; its change notice
        /// is raised from the DAC_BYPASS_THD setter.
        /// </summary>
        public bool DAC_ENABLE_THD
        {
            get
            {
                return !DAC_BYPASS_THD;
            }
        }

        /// <summary>
        /// Pattern for the int fields: CallerMemberName hands "DAC_SERIAL_LENGTH" to DACGetProperty
        /// and DACSetProperty, so the property name is the register field key and renaming it would
        /// address a different field. The value goes through without any range check in this class.
        /// </summary>
        public int DAC_SERIAL_LENGTH
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_SERIAL_MODE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_AUTO_SELECT
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_INPUT_SELECT
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Enable flag with no register behind it; TELVILIO014ChipModeUpdate assigns it and then
        /// raises its change notice, while a direct assignment raises nothing.
        /// </summary>
        public bool SPDIF_REGISTER_ENABLE { get; set; }
        /// <summary>
        /// Passed through as an int in both directions, unlike DAC_MASTER_MODE_DIV,
        /// DAC_MQA_PALETTE_INDEX_REG and DAC_FILTER_SHAPE, which the two helpers translate.
        /// </summary>
        public int DAC_SPDIF_SEL
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Pattern for the bool fields: the getter treats any nonzero register value as true
        /// through Convert.ToBoolean, and the setter writes 1 or 0 from Convert.ToUInt16, widened
        /// to int for DACSetProperty. A field holding 2 therefore reads as true and is written back
        /// as 1.
        /// </summary>
        public bool DAC_SPDIF_LOAD_USER_BITS
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }
        public bool DAC_IGNORE_DATA_BIT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SPDIF_IGNORE_VALID_BIT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_USE_USB_BRIDGE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MONO_MODE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_DSD_1024
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_DOP_ENABLE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_CH2_MIX_SEL
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// TELVILIO014ChipModeUpdate gives this flag the same value as CH1_MIX_SEL_ENABLE in every
        /// mode.
        /// </summary>
        public bool CH2_MIX_SEL_ENABLE { get; set; }
        public bool DAC_CH2_MAP
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_CH1_MIX_SEL
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool CH1_MIX_SEL_ENABLE { get; set; }
        public bool DAC_CH1_MAP
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }
        /// <summary>
        /// TELVILIO014ChipModeUpdate always gives this flag the same value as
        /// SPDIF_REGISTER_ENABLE.
        /// </summary>
        public bool DAC_PAYLOAD_SELECT_ENABLE { get; set; }
        public int DAC_PAYLOAD_SELECT
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool ADC_MIX_ENABLE_RIGHT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool ADC_MIX_ENABLE_LEFT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MASTER_MODE_ENABLE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// Also written by DACSetProperty whenever DAC_MASTER_MODE_DIV is set, and read by
        /// DACGetProperty to pick that field's index, so its value changes what DAC_MASTER_MODE_DIV
        /// shows.
        /// </summary>
        public bool DAC_MASTER_MODE_DIV64
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// The view sees an index from 0 to 4 rather than the register code, with 0 standing for
        /// the DIV64 flag; DACGetProperty and DACSetProperty do the translation.
        /// </summary>
        public int DAC_MASTER_MODE_DIV
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Set together by TELVILIO014ChipModeUpdate; MQA_TAB_ENABLE and MQA_ENABLE receive the
        /// same value in every mode, while MQA_REGISTERS_ENABLE is true only in the default branch.
        /// </summary>
        public bool MQA_TAB_ENABLE { get; set; }
        public bool MQA_ENABLE { get; set; }
        public bool MQA_REGISTERS_ENABLE { get; set; }

        public bool DAC_MQA_ENABLE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// Only the values 19 and 31 are translated between view and register; see DACGetProperty
        /// and DACSetProperty.
        /// </summary>
        public int DAC_MQA_PALETTE_INDEX_REG
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_MQA_OUT_DELAY
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_MQA_SHAPER_DEPTH_OFFSET
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Typed int, so unlike the bool fields the raw value skips Convert.ToBoolean; a field
        /// holding 2 is shown and written as 2.
        /// </summary>
        public int DAC_MQA_CORE_SNIFFER_ENABLED
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_MQA_USE_REGISTERS
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MQA_USE_MQA_RENDERING_FOR_PCM
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MQA_SHAPER_FAMILY
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MQA_FORCE_CRC
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_MQA_SHAPER_DEPTH
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_MQA_SHAPER_TYPE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_MQA_OVERRIDE_SHAPER_DEPTH
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_MQA_SHAPER_BITS
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Raw volume count; private, so bindings reach this field only through DAC_VOLUME_CH1.
        /// </summary>
        private int DAC_VOLUME1
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        public double DAC_VOLUME_CH1
        {
            get
            {
                // Each count is 0.5 dB of attenuation: count 20 reads as -10.0 dB and count 0 as 0
                // dB.
                return DAC_VOLUME1 * -0.5;
            }

            // The cast truncates toward zero: -10.3 dB gives 20.6 and stores 20, which reads back
            // as -10.0 dB; a positive value such as +1.0 gives a negative count of -2.
            set
            {
                // Careful with types and signed issues
                DAC_VOLUME1 = (int)(value / -0.5);

                // Set trigger for the CH1 and CH2 volume trigger
                RUN_VOLUME = true;
                // The second write returns RUN_VOLUME to 0, so every volume change writes a 1
                // followed by a 0 and leaves the field clear.
                RUN_VOLUME = false;
            }
        }

        private int DAC_VOLUME2
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Same conversion as DAC_VOLUME_CH1 on the second count: count 7 reads as -3.5 dB, and
        /// -3.7 dB gives 7.4, which is truncated to 7.
        /// </summary>
        public double DAC_VOLUME_CH2
        {
            get
            {
                return DAC_VOLUME2 * -0.5;
            }

            set
            {
                // Careful with types and signed issues
                DAC_VOLUME2 = (int)(value / -0.5);

                // Set trigger for the CH1 and CH2 volume trigger
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        /// <summary>
        /// Raw trim count; the conversion below takes 2^23 - 1 = 8388607, the largest signed 24-bit
        /// value, as 0 dB.
        /// </summary>
        private int MASTER_TRIM
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        public double MASTER_TRIM_DB
        {
            get
            {
                // The int count is divided by a double, so the ratio keeps its fraction: 8388607
                // gives 0 dB and 4194304 about -6.02 dB. A count of 0 gives negative infinity from
                // Math.Log10, and a negative count gives NaN.
                return 20 * Math.Log10(MASTER_TRIM / (Math.Pow(2, 23) - 1));
            }

            set
            {
                // -6.0 dB gives 0.50119 × 8388607 ≈ 4204262.7, truncated to 4204262. No clamp is
                // applied, so a positive dB value yields a count above 8388607.
                MASTER_TRIM = (int)(Math.Pow(10, value / 20) * (Math.Pow(2, 23) - 1));

                // Same 1-then-0 pulse of RUN_VOLUME as in the two channel volume setters.
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        public int DAC_VOL_RATE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_USE_CH1_VOLUME
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_LATCH_VOLUME
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MUTE_RIGHT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_MUTE_LEFT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        private int AUTOMUTE_TIME
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// Double wrapper over AUTOMUTE_TIME with no scaling, for controls that work in doubles.
        /// </summary>
        public double AUTOMUTE_TIME_DOUBLE
        {
            get
            {
                return (double)AUTOMUTE_TIME;
            }

            set
            {
                // The cast drops the fraction, so 3.7 stores 3 and reads back as 3.0.
                AUTOMUTE_TIME = (int)value;
            }
        }

        private int AUTOMUTE_LEVEL
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                // The count is shown negated: count 104 reads as -104 dB.
                return AUTOMUTE_LEVEL * -1;
            }

            set
            {
                // Dividing by -1 and truncating: -60.5 dB stores 60 and reads back as -60 dB, and
                // a positive value gives a negative count.
                AUTOMUTE_LEVEL = (int)(value / -1);
            }
        }

        public bool DAC_AUTOMUTE_TIMER_FAST
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_AUTOMUTE_CONFIG
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// TELVILIO014ChipModeUpdate gives this flag the same value as DAC_ASP_ENABLE_ENABLE in
        /// every mode.
        /// </summary>
        public bool DRE_ENABLE { get; set; }
        public bool DAC_DRE_ENABLE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_DRE_DITHER_BYPASS
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_DRE_VOLUME_CTRL
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_DRE_DECAY_RATE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        private int DAC_DRE_GAIN1
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// Same double-to-int wrapper as AUTOMUTE_TIME_DOUBLE, no scaling; a fractional value is
        /// truncated before it is written.
        /// </summary>
        public double DAC_DRE_GAIN1_DOUBLE
        {
            get
            {
                return (double)DAC_DRE_GAIN1;
            }

            set
            {
                DAC_DRE_GAIN1 = (int)value;
            }
        }

        private int DAC_DRE_GAIN2
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public double DAC_DRE_GAIN2_DOUBLE
        {
            get
            {
                return (double)DAC_DRE_GAIN2;
            }

            set
            {
                DAC_DRE_GAIN2 = (int)value;
            }
        }

        private int DAC_DRE_DECAY_DELAY
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public double DAC_DRE_DECAY_DELAY_DOUBLE
        {
            get
            {
                return (double)DAC_DRE_DECAY_DELAY;
            }

            set
            {
                DAC_DRE_DECAY_DELAY = (int)value;
            }
        }

        private int DAC_DRE_THRESHOLD
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        public double DAC_DRE_THRESHOLD_DOUBLE
        {
            get
            {
                // Count 0 reads as -24 dB and each count lowers it by 1 dB: count 40 reads as -64
                // dB.
                return -DAC_DRE_THRESHOLD - 24;
            }

            set
            {
                // Inverse of the getter: -64 stores 40, -30.5 gives 6.5 and stores 6 (reading back
                // -30), and a value above -24 gives a negative count, e.g. -20 stores -4.
                DAC_DRE_THRESHOLD = (int)-(value + 24);
            }
        }


        public bool DAC_BYPASS_STAGE1
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_BYPASS_OSF
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FORCE_SCALE_2X
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_PROG_COEFF_WE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_PROG_COEFF_EN
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_FILTER_SHAPE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_PROG_COEFF_ADDR
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_PROG_COEFF_IN
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        /// <summary>
        /// Cleared by the DAC_BYPASS_THD setter whenever the bypass is switched on.
        /// </summary>
        public bool DAC_ENABLE_SEPARATE_THD_COMP
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_BYPASS_THD
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
                // DAC_ENABLE_THD is derived from this field, so its notice is raised here once the
                // bypass field has been written.
                RaisePropertyChanged("DAC_ENABLE_THD");
                // Switching the bypass on also clears DAC_ENABLE_SEPARATE_THD_COMP, a second
                // register write after the bypass field; switching it off leaves that field as it
                // is.
                if (value)
                {
                    DAC_ENABLE_SEPARATE_THD_COMP = false;
                    RaisePropertyChanged("DAC_ENABLE_SEPARATE_THD_COMP");
                }
            }
        }

        public bool DAC_BYPASS_IIR
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_ASP_ENABLE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// Set by TELVILIO014ChipModeUpdate alongside DRE_ENABLE, and always to the same value.
        /// </summary>
        public bool DAC_ASP_ENABLE_ENABLE { get; set; }
        public bool AUTOMUTE_PERSIST
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool HPA_EN
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool LOW_POWER_MODE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// Written by the three volume setters as a 1 then a 0; being public, it can also be
        /// written directly from the view.
        /// </summary>
        public bool RUN_VOLUME
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// The (short) cast keeps the low 16 bits of the value read, so 65535 reads as -1 and 32768
        /// as -32768; the setter widens the short back to int, so -1 is passed on as -1.
        /// </summary>
        public short DAC_THD_COMP_C2
        {
            get
            {
                return (short)DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public short DAC_THD_COMP_C3
        {
            get
            {
                return (short)DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public short DAC_THD_COMP_C2_CH2
        {
            get
            {
                return (short)DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public short DAC_THD_COMP_C3_CH2
        {
            get
            {
                return (short)DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_CP_CLK_OVERRIDE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_CP_CLK_EN
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SYNC_MODE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FIN_FLIP
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_BYPASS_ASRC
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// The int fields from here through DAC_SOFT_START_DELAY are passed through unchanged in
        /// both directions, with no translation in the helpers.
        /// </summary>
        public int DPLL_BW_I2S
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DPLL_BW_DSD
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_STOP_DIV
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_PHASE_SHIFT
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_FORCE_DPLL_NUM
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_SOFT_START
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SOFT_START_ON_LOCK
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SOFT_START_TYPE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_SOFT_START_TIME
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_SOFT_START_ORDER
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SOFT_START_SKIP_5050
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_SOFT_START_DELAY_5050
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_SOFT_START_DELAY
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// Every branch of TELVILIO014ChipModeUpdate clears this flag, so it can be true only after
        /// a direct assignment.
        /// </summary>
        public bool DAC_AMP_OC_ENABLE { get; set; }
        public bool DAC_AMP_PDB_ON_OC
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_NSMOD_GAIN
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_NSMOD_NO_DITHER
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_NSMOD_DITHER_BYPASS
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public int DAC_NSMOD_DITHER_SCALE
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public bool DAC_NSMOD_LOW_ORDER
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_NSMOD_FIRST_ORDER
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_CH2_ANALOG_SWAP
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_CH1_ANALOG_SWAP
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FORCE_DACR_TO_ZERO
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FORCE_DACL_TO_ZERO
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FORCE_DACR_B_TO_ZERO
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_FORCE_DACL_B_TO_ZERO
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DACR_TRIB
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DACL_TRIB
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_AUTO_CLK_GEAR_EN
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_LOW_POWER_CLK_GEAR
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// The clock-gear int fields up to DAC_AUTO_CLK_GEAR_MAX are plain pass-throughs, each
        /// written on its own.
        /// </summary>
        public int DAC_MAX_CLK_GEAR
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_CLK_GEAR
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_AUTO_CLK_GEAR_MIN
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int DAC_AUTO_CLK_GEAR_MAX
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// TELVILIO014ChipModeUpdate gives this flag the same value as CP_CLOCK_ENABLE in every
        /// mode.
        /// </summary>
        public bool AVC_ENABLE { get; set; }
        public bool DAC_ANALOG_VOLUME2_USE_SECONDARY
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_ENABLE_DETECTS
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        /// <summary>
        /// Inverted: a register value of 0 reads as true, and setting true writes 0 through
        /// Convert.ToUInt16(!value).
        /// </summary>
        public bool DAC_ANALOG_1DB_ENB
        {
            get
            {
                return !(Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(!value));
            }
        }

        /// <summary>
        /// Private count behind DAC_ANALOG_VOLUME_MAIN_DB; every write to it also raises
        /// DAC_ANALOG_VOLUME_MAIN_DB through the "_DB" lookup in DACSetProperty.
        /// </summary>
        private int DAC_ANALOG_VOLUME_MAIN
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        public double DAC_ANALOG_VOLUME_MAIN_DB
        {
            get
            {
                // Count 0 reads as +1.3 dB and each count lowers it by 1 dB: count 10 reads as
                // -8.7 dB.
                return -DAC_ANALOG_VOLUME_MAIN + 1.3;
            }

            set
            {
                // Rounded to the nearest count. For example, -3.0 dB gives 4.3, is stored as 4 and
                // reads back as -2.7 dB, so only values that land 1.3 dB off a whole number
                // round-trip exactly.
                DAC_ANALOG_VOLUME_MAIN = (int)Math.Round(-(value - 1.3));
            }
        }

        public bool DAC_LOW_POWER_FSYNC
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_ANALOG_VOLUME_CTRL_ROLLY
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        public bool DAC_ANALOG_VOLUME_AUTOMUTE
        {
            get
            {
                return (Convert.ToBoolean(DACGetProperty()));
            }

            set
            {
                DACSetProperty(Convert.ToUInt16(value));
            }
        }

        private int DAC_ANALOG_VOLUME_SECONDARY
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// Same scale as the main analog volume; DACSetProperty also raises this name when
        /// DAC_ANALOG_VOLUME_SECONDARY is written.
        /// </summary>
        public double DAC_ANALOG_VOLUME_SECONDARY_DB
        {
            get
            {
                return -DAC_ANALOG_VOLUME_SECONDARY + 1.3;
            }

            set
            {
                // This setter truncates instead of rounding: -2.5 dB gives 3.8 and stores 3,
                // reading back as -1.7 dB, where the main volume would store 4. A value above 1.3
                // dB, such as 2.0, gives -0.7 and stores 0.
                DAC_ANALOG_VOLUME_SECONDARY = (int)-(value - 1.3);
            }
        }
        public bool CP_CLOCK_ENABLE { get; set; }
        /// <summary>
        /// The FSYNC fields are plain int pass-throughs with no translation.
        /// </summary>
        public int FSYNC_CLK_SEL
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int FSYNC_SEL
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public int FSYNC_DIV
        {
            get
            {
                return DACGetProperty();
            }

            set
            {
                DACSetProperty(value);
            }
        }

        public RelayCommand RefreshMQACommand { get; private set; }
        public void ExecuteRefreshMQACommand()
        {
            // Refresh rebuilds the view from MQAPayloadList and reapplies any sort, filter or
            // grouping set on it; no register is read or written.
            MQAPayloadListView.Refresh();
        }

        public RelayCommand RefreshSPDIFCommand { get; private set; }
        public void ExecuteRefreshSPDIFCommand()
        {
            SPDIFPayloadListView.Refresh();
        }

        /// <summary>
        /// Reads the DAC field named by the calling property, so a property and its register field
        /// share one name. Three fields are translated from register codes to view indices, and
        /// every other field is returned as read. The compiler fills propName from the caller's
        /// name because no caller here passes it.
        /// </summary>
        private int DACGetProperty([CallerMemberName]string propName = null)
        {
            // The bank type, the register map type and the trailing 0 are the same as in the write
            // in DACSetProperty, so a getter reads the field its setter writes.
            int property = _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(DACRegisters), propName, 0);

            // Remap register values to the list indices shown in the UI
            if (propName.Equals("DAC_MASTER_MODE_DIV"))
            {
                // The DIV64 flag takes precedence: while its own field is set, index 0 is shown
                // whatever the divider field holds. Evaluating it reads a second field through
                // this same method.
                if (DAC_MASTER_MODE_DIV64) { return 0; }

                // Divider codes 0 to 3 map to indices 1 to 4, e.g. code 2 reads as 3; any other
                // code falls to 0, the same index the DIV64 flag gives.
                switch (property)
                {
                    case 0:
                        return 1;
                    case 1:
                        return 2;
                    case 2:
                        return 3;
                    case 3:
                        return 4;

                    default: return 0;
                }
            }
            if (propName.Equals("DAC_MQA_PALETTE_INDEX_REG"))
            {
                // Code 31 is shown as index 19 and every other code as itself, so a field holding
                // 19 also reads as 19, and writing index 19 back stores 31.
                if (property == 31)
                {
                    return 19;
                }
                return property;
            }
            if (propName.Equals("DAC_FILTER_SHAPE"))
            {
                // While DAC_PROG_COEFF_EN is set, index 3 is shown whatever DAC_FILTER_SHAPE
                // holds; only with that flag clear is the field translated below.
                if (DAC_PROG_COEFF_EN) { return 3; }

                // Codes 3 and 6 become indices 1 and 2; every other code, for example 5, reads as
                // 0.
                switch (property)
                {
                    case 3:
                        return 1;
                    case 6:
                        return 2;
                    default: // Sharp filter
                        return 0;
                }
            }
            return property;
        }

        /// <summary>
        /// Counterpart of DACGetProperty: translates the remapped fields from view index to
        /// register code, writes the field, then raises change notices. Some translations first
        /// write a companion flag through its own property, so a single assignment can cause two
        /// register writes.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // Remap the list indices shown in the UI to register values
            if (propName.Equals("DAC_MASTER_MODE_DIV"))
            {
                // Index 0 sets the DIV64 flag and still writes 0 to the divider field; indices 1
                // to 4 clear the flag and store codes 0 to 3, e.g. index 3 stores 2.
                if (propValue == 0)
                {
                    DAC_MASTER_MODE_DIV64 = true;
                }
                else
                {
                    DAC_MASTER_MODE_DIV64 = false;
                    switch (propValue)
                    {
                        case 1: propValue = 0; break;
                        case 2: propValue = 1; break;
                        case 3: propValue = 2; break;
                        case 4: propValue = 3; break;
                        // Any other index, for example 7, clears the flag and stores code 0, so it
                        // reads back as index 1.
                        default: propValue = 0; break;
                    }
                }
            }
            // Only index 19 is translated; every other index is written unchanged.
            if (propName.Equals("DAC_MQA_PALETTE_INDEX_REG"))
            {
                if (propValue == 19)
                {
                    propValue = 31;
                }

            }
            else if (propName.Equals("DAC_FILTER_SHAPE"))
            {
                // Each branch sets DAC_PROG_COEFF_EN, the flag DACGetProperty checks first, before
                // the shape field is written; index 2, for example, clears the flag and stores
                // code 6.
                switch (propValue)
                {
                    case 1:
                        propValue = 3;
                        DAC_PROG_COEFF_EN = false;
                        break;
                    case 2:
                        propValue = 6;
                        DAC_PROG_COEFF_EN = false;
                        break;

                    // Index 3 keeps the value 3 in the shape field and sets the flag; if the flag
                    // is later cleared on its own, that stored 3 reads back as index 1.
                    case 3:
                        DAC_PROG_COEFF_EN = true; break;
                    // Any other index, such as 4, stores 0 with the flag cleared and reads back as
                    // 0.
                    default:
                        propValue = 0;
                        DAC_PROG_COEFF_EN = false; break;
                }
            }

            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(DACRegisters), propValue, propName, true, 0);

            RaisePropertyChanged(propName);
            // Looks up a public property named the field plus "_DB" on every write; in this class
            // that matches only MASTER_TRIM_DB, AUTOMUTE_LEVEL_DB, DAC_ANALOG_VOLUME_MAIN_DB and
            // DAC_ANALOG_VOLUME_SECONDARY_DB, whose values derive from the field just written.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        /// <summary>
        /// Builds the payload entries and tags each with its payload type and ChipType.NORSATRA; it
        /// only appends and never clears, so the lists stay correct only if it runs once.
        /// </summary>
        private void CreatePayloadLists()
        {
            foreach (var name in PayloadListModel.MQA_PROPERTIES)
            {
                // From MQA_PROPERTIES only entries equal to "Original Sample Rate" are kept, so
                // the MQA list gets one item per occurrence of that name and stays empty if the
                // name is absent.
                if (name.Equals("Original Sample Rate"))
                {
                    MQAPayloadList.Add(new PayloadListModel { Name = name, Type = PayloadType.MQA, Chip = ChipType.NORSATRA });
                }
            }

            // Every name in SPDIF_PROPERTIES is added, in the order the list yields them.
            foreach (var name in PayloadListModel.SPDIF_PROPERTIES)
            {
                SPDIFPayloadList.Add(new PayloadListModel { Name = name, Type = PayloadType.SPDIF, Chip = ChipType.NORSATRA });
            }
        }

        /// <summary>
        /// Sets the twelve enable flags from the current TELVILIO014ChipMode and then notifies all
        /// of them; it reads no register, so it can run before the payload views exist.
        /// </summary>
        private void TELVILIO014ChipModeUpdate()
        {

            // Each branch assigns all twelve flags, so no value left over from the previous mode
            // survives a mode change.
            switch (_telviLio014ViewModel.TELVILIO014ChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    SPDIF_REGISTER_ENABLE = true;
                    CH1_MIX_SEL_ENABLE = false;
                    CH2_MIX_SEL_ENABLE = false;
                    DAC_PAYLOAD_SELECT_ENABLE = true;
                    MQA_TAB_ENABLE = true;
                    MQA_ENABLE = true;
                    MQA_REGISTERS_ENABLE = false;
                    DRE_ENABLE = false;
                    DAC_ASP_ENABLE_ENABLE = false;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = false;
                    CP_CLOCK_ENABLE = false;
                    break;

                case TELVILIO014Mode.ES9270:
                    SPDIF_REGISTER_ENABLE = false;
                    CH1_MIX_SEL_ENABLE = false;
                    CH2_MIX_SEL_ENABLE = false;
                    DAC_PAYLOAD_SELECT_ENABLE = false;
                    MQA_TAB_ENABLE = false;
                    MQA_ENABLE = false;
                    MQA_REGISTERS_ENABLE = false;
                    DRE_ENABLE = false;
                    DAC_ASP_ENABLE_ENABLE = false;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;

                case TELVILIO014Mode.ES9280PRO:
                    SPDIF_REGISTER_ENABLE = true;
                    CH1_MIX_SEL_ENABLE = true;
                    CH2_MIX_SEL_ENABLE = true;
                    DAC_PAYLOAD_SELECT_ENABLE = true;
                    MQA_TAB_ENABLE = false;
                    MQA_ENABLE = false;
                    MQA_REGISTERS_ENABLE = false;
                    DRE_ENABLE = true;
                    DAC_ASP_ENABLE_ENABLE = true;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;

                case TELVILIO014Mode.ES9281PRO:
                    SPDIF_REGISTER_ENABLE = true;
                    CH1_MIX_SEL_ENABLE = true;
                    CH2_MIX_SEL_ENABLE = true;
                    DAC_PAYLOAD_SELECT_ENABLE = true;
                    MQA_TAB_ENABLE = true;
                    MQA_ENABLE = true;
                    MQA_REGISTERS_ENABLE = false;
                    DRE_ENABLE = true;
                    DAC_ASP_ENABLE_ENABLE = true;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;

                // Any TELVILIO014Mode value not named above turns on every flag except
                // DAC_AMP_OC_ENABLE, and this is the only branch that sets MQA_REGISTERS_ENABLE.
                default:
                    SPDIF_REGISTER_ENABLE = true;
                    CH1_MIX_SEL_ENABLE = true;
                    CH2_MIX_SEL_ENABLE = true;
                    DAC_PAYLOAD_SELECT_ENABLE = true;
                    MQA_TAB_ENABLE = true;
                    MQA_ENABLE = true;
                    MQA_REGISTERS_ENABLE = true;
                    DRE_ENABLE = true;
                    DAC_ASP_ENABLE_ENABLE = true;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;
            }

            // The flags are auto-properties that raise nothing themselves, so these calls are what
            // update bound controls; a new flag needs a value in all five branches and a matching
            // call here.
            RaisePropertyChanged("SPDIF_REGISTER_ENABLE");
            RaisePropertyChanged("CH1_MIX_SEL_ENABLE");
            RaisePropertyChanged("CH2_MIX_SEL_ENABLE");
            RaisePropertyChanged("DAC_PAYLOAD_SELECT_ENABLE");
            RaisePropertyChanged("MQA_TAB_ENABLE");
            RaisePropertyChanged("MQA_ENABLE");
            RaisePropertyChanged("MQA_REGISTERS_ENABLE");
            RaisePropertyChanged("DRE_ENABLE");
            RaisePropertyChanged("DAC_ASP_ENABLE_ENABLE");
            RaisePropertyChanged("DAC_AMP_OC_ENABLE");
            RaisePropertyChanged("AVC_ENABLE");
            RaisePropertyChanged("CP_CLOCK_ENABLE");
        }
    }
}
