/*
 * Presents the system register fields held in a shared I2CRegisterModel as bindable properties.
 * Every register-backed getter and setter goes through SystemGetProperty or SystemSetProperty, and
 * the calling property's name is the field key. Those two helpers convert DITHER_MASK and
 * FSEL_LVOSC between small indexes and stored bit patterns, and cap DITHER_SCALE at 16 on read.
 * Each ..._TOOLTIP property fetches its text through SystemToolTipGetProperty, which picks a
 * tooltip table by the model's current chip mode. The constructor resolves the model, then derives
 * the variant flags, channel lists and register 5 title from that chip mode, and derives them
 * again when the messenger reports a chip mode update.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
    /// <summary>
    /// Register-backed properties keep no state of their own: a getter reads the model on every
    /// call and a setter writes straight through. The model is therefore the one store for register
    /// values. The auto-properties, the presets and the model field are the only values this object
    /// keeps itself.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Used by every register read and write, every tooltip lookup and every chip mode check in
        /// this class; each of those would throw a NullReferenceException if it were null.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Preset suffix lists. TELVILIO076ChipModeUpdate assigns one of these instances to
        /// CHANNEL_SUFFIXES by reference, so changing items through CHANNEL_SUFFIXES also changes
        /// the preset, and replacing a preset here takes effect only at the next chip mode update.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES_2CH { get; set; } = new List<string> { "1", "2" };
        /// <summary>
        /// Four suffixes that are paired with the two-entry CHANNEL_OPTIONS_2CH in the
        /// TELVILIO076Mode.ES9822 case, so there the suffix count (4) and the option count (2)
        /// differ.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES_22 { get; set; } = new List<string> { "1A", "2A", "1B", "2B" };
        /// <summary>
        /// Chosen by the ES9842 and ES9840 cases and by the default branch.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES_4X { get; set; } = new List<string> { "1", "2", "3", "4" };
        /// <summary>
        /// Handed to CHANNEL_OPTIONS by reference in the same way; since both names point to one
        /// ObservableCollection, an item change made through either raises its collection events
        /// for both.
        /// </summary>
        public ObservableCollection<string> CHANNEL_OPTIONS_2CH { get; set; } = new ObservableCollection<string> { "Channel 1", "Channel 2" };
        /// <summary>
        /// Paired with a four-entry suffix list in every case except ES9822 and ES9820.
        /// </summary>
        public ObservableCollection<string> CHANNEL_OPTIONS_4CH { get; set; } = new ObservableCollection<string> { "Channel 1", "Channel 2", "Channel 3", "Channel 4" };

        /// <summary>
        /// Runs in a fixed order: resolve the model, derive the variant state once, then subscribe
        /// for later updates.
        /// </summary>
        public SystemTabViewModel()
        {
            // The register model is resolved before TELVILIO076ChipModeUpdate runs, because that method
            // reads the chip mode from it.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();

            // Called here as well as from the handler below, so the flags have derived values at
            // the first binding read instead of their defaults (false and null).
            TELVILIO076ChipModeUpdate();

            // Registered with this instance as recipient on the view model's messenger. Each
            // qualifying message repeats the whole derivation rather than changing a single flag.
            MessengerInstance.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage<TELVILIO076ViewModelMessage>>(this, msg =>
            {
                // Content carries the message kind and Notification the text. The kind is tested
                // first in the condition below, so the text is compared only for ChipModeUpdate
                // messages.
                TELVILIO076ViewModelMessage type = msg.Content;
                string notification = msg.Notification;

                // Only a ChipModeUpdate message whose notification text is exactly "True"
                // triggers a refresh. The comparison is case-sensitive, and any other text is
                // ignored.
                if ((type == TELVILIO076ViewModelMessage.ChipModeUpdate) && (notification.Equals("True")))
                {
                    // A qualifying message still reassigns every value and raises all seven
                    // notifications, even when the chip mode has not changed.
                    TELVILIO076ChipModeUpdate();
                }
            });
        }

        /// <summary>
        /// Plain auto-properties that only TELVILIO076ChipModeUpdate assigns in this class.
        /// CH_3_4_VISIBLE is false only in the ES9820 case; every other case, an unlisted mode
        /// included, sets it true.
        /// </summary>
        public bool CH_3_4_VISIBLE { get; set; }

        /// <summary>
        /// True for ES9842, ES9840 and an unlisted mode; false for ES9822 and ES9820.
        /// </summary>
        public bool ES984X_CHIP { get; set; }

        /// <summary>
        /// True for ES9842, ES9822 and an unlisted mode. Every case that sets it true also picks
        /// the raw data title for register 5, and every case that sets it false picks the
        /// SPDIF-only title.
        /// </summary>
        public bool ES98X2_PRO_CHIP { get; set; }

        /// <summary>
        /// True only for ES9842 and an unlisted mode, which assign identical values.
        /// </summary>
        public bool ES9842_CHIP { get; set; }

        /// <summary>
        /// Each switch branch in TELVILIO076ChipModeUpdate assigns one of the three preset lists
        /// here. Because the constructor runs that method, this holds a list once construction
        /// finishes.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES { get; set; }

        public ObservableCollection<string> CHANNEL_OPTIONS { get; set; }

        /// <summary>
        /// Boolean register fields all follow this pattern. The getter turns the stored integer
        /// into a bool and the setter writes 1 or 0. CallerMemberName makes the key "SOFT_RESET",
        /// so renaming the property changes which field is read and written.
        /// </summary>
        public bool SOFT_RESET
        {
            // Convert.ToBoolean maps any nonzero value to true, so a stored 2 reads as true and is
            // stored as 1 if the same bool is written back.
            get => Convert.ToBoolean(SystemGetProperty());
            // Convert.ToByte(bool) yields 1 or 0, which widens to the Int32 parameter. Writing the
            // value already stored still reaches the model and raises a notification, because
            // nothing compares it with the current value.
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Integer fields pass the value through unchanged in both directions. No range check
        /// happens here, so a write of 300 reaches the model as 300.
        /// </summary>
        public Int32 OUTPUT_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool ENABLE_4X_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_2X_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TWO_CH_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool MONO_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool BIST_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DATA_IN_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DATA_IN_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DATA_IN_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DATA_IN_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ADC_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ADC_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ADC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ADC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_ALWAYS_ON_SPI
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool LOCK_PLL_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_ADC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// A raw integer read and write; its companion SELECT_ADC_HALF is a separate boolean field,
        /// and nothing in this class combines the two.
        /// </summary>
        public Int32 SELECT_ADC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 OUTPUT2_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool FORCE_OUTPUT2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_FIRST_CLK_SAMPLE2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_IADC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 SELECT_IADC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool FORCE_PHASE_CLK_IADC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 PHASE_CLK_IADC
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool INVERT_SAMPLE_CLOCK_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_SAMPLE_CLOCK_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_SAMPLE_CLOCK_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_SAMPLE_CLOCK_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// This title is set per chip variant in TELVILIO076ChipModeUpdate.
        /// </summary>
        public string REGISTER_5_NAME { get; set; }

        public bool REGISTER_5_VISIBLE { get; set; }

        public Int32 SELECT_RAW_DATA_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool RAW_DATA_CLK_DIV2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RAW_DATA_DDR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_RAW_DATA_CLK
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_SPDIF_CLK
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DSD_1024
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DSD_PHASED_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DSD_DDR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DSD_MASTER_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DSD_CLK_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DSD_CLK_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DSD_CLK_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DSD_CLK_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 MASTER_WS_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool DSD_CLK_DIV2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 SELECT_DSD_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool MASTER_BCK_DIV1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_WS_IDLE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 MASTER_FRAME_LENGTH
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool MASTER_WS_PULSE_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_BCK_INVERT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_WS_INVERT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_MODE_ENABLE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_I2S_TDM_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 SELECT_I2S_TDM_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_BIT_DELAY
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool TDM_VALID_EDGE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TDM_LJ
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_TDM_CLK
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TDM_1024
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TDM_CASCADE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TDM_LENGTH
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 TDM_CH_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool TDM_DOUBLE_RATE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Each channel's line and slot selection is its own field and is written on its own.
        /// Setting a line leaves that channel's stored slot as it was.
        /// </summary>
        public Int32 TDM_LINE_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_SLOT_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_LINE_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_SLOT_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_LINE_SEL_CH3
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_SLOT_SEL_CH3
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_LINE_SEL_CH4
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 TDM_SLOT_SEL_CH4
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool REGISTER_16_VISIBLE { get; set; }

        public bool RAW_DATA_MIX_DIV2_CH2_4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RAW_DATA_MIX_DIV2_CH1_3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_RAW_DATA_MIX_CH2_4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_RAW_DATA_MIX_CH1_3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool NEG_RAW_DATA_SUB_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool NEG_RAW_DATA_SUB_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool REGISTER_17_VISIBLE { get; set; }

        /// <summary>
        /// The raw data, output and DSD mapping fields are independent integers. Giving two
        /// channels the same value is passed to the model without any check here.
        /// </summary>
        public Int32 RAW_DATA_MAPPING_CH4
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 RAW_DATA_MAPPING_CH3
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 RAW_DATA_MAPPING_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 RAW_DATA_MAPPING_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 OUTPUT_MAPPING_CH4
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 OUTPUT_MAPPING_CH3
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 OUTPUT_MAPPING_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 OUTPUT_MAPPING_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 DSD_MAPPING_CH4
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 DSD_MAPPING_CH3
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 DSD_MAPPING_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 DSD_MAPPING_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Reads are capped at 16 inside SystemGetProperty, while writes pass through unchanged. A
        /// stored 20 therefore shows as 16, and writing that 16 back replaces the 20 in the model.
        /// </summary>
        public Int32 DITHER_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Shown as an index from 0 to 16 rather than as the stored mask; the helpers convert
        /// between the two. For example, index 3 is stored as 0xE000, and 0xE000 reads back as 3.
        /// </summary>
        public Int32 DITHER_MASK
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool DSD_SYNC_TO_1FS
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 FS_PHASE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 ADD_N_REG
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public Int32 EXP_ZEROS_INT
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool SEL_3V_OSCREG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Shown as an index from 0 to 4; the helpers convert it to and from one of five stored
        /// patterns. For example, index 2 is stored as 0x0C.
        /// </summary>
        public Int32 FSEL_LVOSC
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool GPIO11_OUTPUT_SEL
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public Int32 EXP_ONES_INT
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool INTERRUPT_CLEAR_CH4_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_CLEAR_CH3_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_CLEAR_CH2_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_CLEAR_CH1_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_MASK_CH4_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_MASK_CH3_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_MASK_CH2_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool INTERRUPT_MASK_CH1_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Stored and returned as is; unlike DITHER_SCALE, no cap is applied on read.
        /// </summary>
        public Int32 SPDIF_CS
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool SYNC_POSEDGE_FRAME
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_SYNC_REF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_FIR_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// The cap in SystemGetProperty matches the exact name "DITHER_SCALE" only, so this field
        /// reads unclamped.
        /// </summary>
        public Int32 DSD_DITHER_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool AUTO_ADC_CLKDIV_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_CLK_IADC_PHASE_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_DSD_PHASE_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_WS_PHASE_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_ICG_EN_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_ICG_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_FIR_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTO_FS_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Tooltip properties are read-only and pass their own name, suffix included, so the key
        /// here is "SOFT_RESET_TOOLTIP" rather than "SOFT_RESET". The text is fetched again on each
        /// read, using the chip mode current at that moment.
        /// </summary>
        public string SOFT_RESET_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT_SEL_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_4X_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_2X_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string TWO_CH_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string MONO_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string BIST_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DATA_IN_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DATA_IN_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DATA_IN_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DATA_IN_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_ADC_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_ADC_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_ADC_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_ADC_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string DISABLE_ALWAYS_ON_SPI_TOOLTIP => SystemToolTipGetProperty();

        public string LOCK_PLL_REG_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_ADC_HALF_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_ADC_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT2_SEL_TOOLTIP => SystemToolTipGetProperty();

        public string FORCE_OUTPUT2_TOOLTIP => SystemToolTipGetProperty();

        public string INVERT_FIRST_CLK_SAMPLE2_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_IADC_HALF_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_IADC_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string FORCE_PHASE_CLK_IADC_TOOLTIP => SystemToolTipGetProperty();

        public string PHASE_CLK_IADC_TOOLTIP => SystemToolTipGetProperty();

        public string INVERT_SAMPLE_CLOCK_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string INVERT_SAMPLE_CLOCK_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string INVERT_SAMPLE_CLOCK_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string INVERT_SAMPLE_CLOCK_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_RAW_DATA_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_CLK_DIV2_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_DDR_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_RAW_DATA_CLK_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_SPDIF_CLK_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_1024_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_PHASED_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_DDR_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_MASTER_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DSD_CLK_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DSD_CLK_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DSD_CLK_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_DSD_CLK_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_WS_SCALE_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_CLK_DIV2_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_DSD_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_BCK_DIV1_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_WS_IDLE_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_FRAME_LENGTH_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_WS_PULSE_MODE_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_BCK_INVERT_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_WS_INVERT_TOOLTIP => SystemToolTipGetProperty();

        public string MASTER_MODE_ENABLE_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_I2S_TDM_HALF_TOOLTIP => SystemToolTipGetProperty();

        public string SELECT_I2S_TDM_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_BIT_DELAY_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_VALID_EDGE_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LJ_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_TDM_CLK_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_1024_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_CASCADE_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LENGTH_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_CH_NUM_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_DOUBLE_RATE_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LINE_SEL_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_SLOT_SEL_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LINE_SEL_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_SLOT_SEL_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LINE_SEL_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_SLOT_SEL_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_LINE_SEL_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string TDM_SLOT_SEL_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MIX_DIV2_CH2_4_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MIX_DIV2_CH1_3_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_RAW_DATA_MIX_CH2_4_TOOLTIP => SystemToolTipGetProperty();

        public string ENABLE_RAW_DATA_MIX_CH1_3_TOOLTIP => SystemToolTipGetProperty();

        public string NEG_RAW_DATA_SUB_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string NEG_RAW_DATA_SUB_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MAPPING_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MAPPING_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MAPPING_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string RAW_DATA_MAPPING_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT_MAPPING_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT_MAPPING_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT_MAPPING_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string OUTPUT_MAPPING_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_MAPPING_CH4_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_MAPPING_CH3_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_MAPPING_CH2_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_MAPPING_CH1_TOOLTIP => SystemToolTipGetProperty();

        public string DITHER_SCALE_TOOLTIP => SystemToolTipGetProperty();

        public string DITHER_MASK_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_SYNC_TO_1FS_TOOLTIP => SystemToolTipGetProperty();

        public string FS_PHASE_TOOLTIP => SystemToolTipGetProperty();

        public string ADD_N_REG_TOOLTIP => SystemToolTipGetProperty();

        public string EXP_ZEROS_INT_TOOLTIP => SystemToolTipGetProperty();

        public string SEL_3V_OSCREG_TOOLTIP => SystemToolTipGetProperty();

        public string FSEL_LVOSC_TOOLTIP => SystemToolTipGetProperty();

        public string GPIO11_OUTPUT_SEL_TOOLTIP => SystemToolTipGetProperty();

        public string EXP_ONES_INT_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_CLEAR_CH4_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_CLEAR_CH3_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_CLEAR_CH2_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_CLEAR_CH1_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_MASK_CH4_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_MASK_CH3_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_MASK_CH2_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string INTERRUPT_MASK_CH1_CLIP_DETECTION_TOOLTIP => SystemToolTipGetProperty();

        public string SYNC_POSEDGE_FRAME_TOOLTIP => SystemToolTipGetProperty();

        public string DISABLE_SYNC_REF_TOOLTIP => SystemToolTipGetProperty();

        public string FORCE_FIR_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string DSD_DITHER_SCALE_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_ADC_CLKDIV_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_CLK_IADC_PHASE_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_DSD_PHASE_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_WS_PHASE_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_ICG_EN_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_ICG_SYNC_TOOLTIP => SystemToolTipGetProperty();

        public string AUTO_FIR_SYNC_TOOLTIP => SystemToolTipGetProperty();

        /// <summary>
        /// The backing AUTO_FS_SYNC value plays no part here; only the name and the model's chip
        /// mode decide which text comes back.
        /// </summary>
        public string AUTO_FS_SYNC_TOOLTIP => SystemToolTipGetProperty();

        /// <summary>
        /// This method sets the variant flags, channel lists and register 5 title from the chip
        /// mode currently held in the model. It assigns the values and then raises change
        /// notifications for them, so bindings that were already read update as well.
        /// </summary>
        private void TELVILIO076ChipModeUpdate()
        {
            // TELVILIO076ChipMode is read once here. The flags stay as they are until the next
            // ChipModeChanged message arrives.
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                // This case and the default branch assign identical values, so an unlisted chip
                // mode is treated like this one.
                case TELVILIO076Mode.ES9842:
                    CH_3_4_VISIBLE = true;
                    ES984X_CHIP = true;
                    ES98X2_PRO_CHIP = true;
                    ES9842_CHIP = true;

                    CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X;
                    CHANNEL_OPTIONS = CHANNEL_OPTIONS_4CH;

                    REGISTER_5_NAME = "Register 5: RAW DATA AND SPDIF CONFIG";
                    break;
                // Differs from the case above only in ES98X2_PRO_CHIP, ES9842_CHIP and the
                // register 5 title, which drops the raw data part.
                case TELVILIO076Mode.ES9840:
                    CH_3_4_VISIBLE = true;
                    ES984X_CHIP = true;
                    ES98X2_PRO_CHIP = false;
                    ES9842_CHIP = false;

                    CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X;
                    CHANNEL_OPTIONS = CHANNEL_OPTIONS_4CH;

                    REGISTER_5_NAME = "Register 5: SPDIF CONFIG";
                    break;
                // The only case that pairs four suffixes (1A, 2A, 1B, 2B) with two channel
                // options, and it keeps channels 3 and 4 visible.
                case TELVILIO076Mode.ES9822:
                    CH_3_4_VISIBLE = true;
                    ES984X_CHIP = false;
                    ES98X2_PRO_CHIP = true;
                    ES9842_CHIP = false;

                    CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_22;
                    CHANNEL_OPTIONS = CHANNEL_OPTIONS_2CH;

                    REGISTER_5_NAME = "Register 5: RAW DATA AND SPDIF CONFIG";
                    break;
                // The only case that hides channels 3 and 4 and clears every flag; both channel
                // lists are the two-entry presets.
                case TELVILIO076Mode.ES9820:
                    CH_3_4_VISIBLE = false;
                    ES984X_CHIP = false;
                    ES98X2_PRO_CHIP = false;
                    ES9842_CHIP = false;

                    CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_2CH;
                    CHANNEL_OPTIONS = CHANNEL_OPTIONS_2CH;

                    REGISTER_5_NAME = "Register 5: SPDIF CONFIG";
                    break;
                // Any TELVILIO076ChipMode value not matched above lands here and gets the same
                // state as the ES9842 case.
                default:
                    CH_3_4_VISIBLE = true;
                    ES984X_CHIP = true;
                    ES98X2_PRO_CHIP = true;
                    ES9842_CHIP = true;

                    CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X;
                    CHANNEL_OPTIONS = CHANNEL_OPTIONS_4CH;

                    REGISTER_5_NAME = "Register 5: RAW DATA AND SPDIF CONFIG";
                    break;
            }

            // Notifications come after the switch so each listener reads a fully updated set.
            // Raising one inside a branch could expose new suffixes beside old options, because
            // CHANNEL_SUFFIXES is assigned before CHANNEL_OPTIONS.
            RaisePropertyChanged(nameof(CH_3_4_VISIBLE));
            RaisePropertyChanged(nameof(ES984X_CHIP));
            RaisePropertyChanged(nameof(ES98X2_PRO_CHIP));
            RaisePropertyChanged(nameof(ES9842_CHIP));
            RaisePropertyChanged(nameof(CHANNEL_SUFFIXES));
            RaisePropertyChanged(nameof(CHANNEL_OPTIONS));
            RaisePropertyChanged(nameof(REGISTER_5_NAME));
        }

        /// <summary>
        /// Reads the field named by the calling property, which CallerMemberName supplies, then
        /// decodes three names; every other field is returned as stored. propName must be non-null,
        /// because Equals is called on it.
        /// </summary>
        private Int32 SystemGetProperty([CallerMemberName] string propName = null)
        {
            // The two type arguments are the same for every field in this class; only propName
            // changes from one property to the next.
            int value = _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(SystemRegisters), propName);

            // Turns the stored mask into the number of one bits counted from bit 15 downward. Each
            // row of the table adds one more high bit, so 0xFFF0 (twelve ones, then four zeros)
            // reads as 12.
            if (propName.Equals("DITHER_MASK"))
            {
                switch (value)
                {
                    case 0x0000:
                        value = 0x00;
                        break;
                    case 0x8000:
                        value = 0x01;
                        break;
                    case 0xC000:
                        value = 0x02;
                        break;
                    case 0xE000:
                        value = 0x03;
                        break;
                    case 0xF000:
                        value = 0x04;
                        break;
                    case 0xF800:
                        value = 0x05;
                        break;
                    case 0xFC00:
                        value = 0x06;
                        break;
                    case 0xFE00:
                        value = 0x07;
                        break;
                    case 0xFF00:
                        value = 0x08;
                        break;
                    case 0xFF80:
                        value = 0x09;
                        break;
                    case 0xFFC0:
                        value = 0x0A;
                        break;
                    case 0xFFE0:
                        value = 0x0B;
                        break;
                    case 0xFFF0:
                        value = 0x0C;
                        break;
                    case 0xFFF8:
                        value = 0x0D;
                        break;
                    case 0xFFFC:
                        value = 0x0E;
                        break;
                    case 0xFFFE:
                        value = 0x0F;
                        break;
                    // Any value outside the table reads as 16. That includes 0xFFFF and a pattern
                    // with a gap such as 0xA000. The setter writes 0xFFFF for 16, so setting 16
                    // reads back as 16.
                    default:
                        value = 0x10;
                        break;
                }
            }
            else if (propName.Equals("DITHER_SCALE"))
            {
                // Only the upper end is capped; a value below zero from the model is returned
                // unchanged.
                if (value > 16)
                {
                    value = 16;
                }
            }
            else if (propName.Equals("FSEL_LVOSC"))
            {
                // Five stored patterns map to indexes 0 to 4, each step adding one set bit from
                // bit 3 downward. For example, 0x0E has bits 3, 2 and 1 set and reads as 3.
                switch (value)
                {
                    case 0x00:
                        value = 0;
                        break;
                    case 0x08:
                        value = 1;
                        break;
                    case 0x0C:
                        value = 2;
                        break;
                    case 0x0E:
                        value = 3;
                        break;
                    case 0x0F:
                        value = 4;
                        break;
                    // An unlisted pattern such as 0x04 reads as 0, the same index as a stored
                    // 0x00, so the view cannot tell the two apart.
                    default:
                        value = 0;
                        break;
                }
            }

            return (Int32)value;
        }

        /// <summary>
        /// Encodes DITHER_MASK and FSEL_LVOSC indexes into their stored patterns and passes any
        /// other value unchanged. It then writes through the model and notifies the calling
        /// property.
        /// </summary>
        private void SystemSetProperty(Int32 propValue, [CallerMemberName]string propName = null)
        {
            // The inverse of the read table: index n becomes n set bits from bit 15 downward, so 5
            // is written as 0xF800.
            if (propName.Equals("DITHER_MASK"))
            {
                switch (propValue)
                {
                    case 0:
                        propValue = 0x0000;
                        break;
                    case 1:
                        propValue = 0x8000;
                        break;
                    case 2:
                        propValue = 0xC000;
                        break;
                    case 3:
                        propValue = 0xE000;
                        break;
                    case 4:
                        propValue = 0xF000;
                        break;
                    case 5:
                        propValue = 0xF800;
                        break;
                    case 6:
                        propValue = 0xFC00;
                        break;
                    case 7:
                        propValue = 0xFE00;
                        break;
                    case 8:
                        propValue = 0xFF00;
                        break;
                    case 9:
                        propValue = 0xFF80;
                        break;
                    case 10:
                        propValue = 0xFFC0;
                        break;
                    case 11:
                        propValue = 0xFFE0;
                        break;
                    case 12:
                        propValue = 0xFFF0;
                        break;
                    case 13:
                        propValue = 0xFFF8;
                        break;
                    case 14:
                        propValue = 0xFFFC;
                        break;
                    case 15:
                        propValue = 0xFFFE;
                        break;
                    // 16 and every value outside 0 to 15, negatives included, are written as
                    // 0xFFFF, which the getter reports as 16. A write of 40 therefore reads back
                    // as 16.
                    default:
                        propValue = 0xFFFF;
                        break;
                }
            }
            else if (propName.Equals("FSEL_LVOSC"))
            {
                // The inverse of the FSEL_LVOSC read table; index 4 is written as 0x0F.
                switch (propValue)
                {
                    case 0:
                        propValue = 0x00;
                        break;
                    case 1:
                        propValue = 0x08;
                        break;
                    case 2:
                        propValue = 0x0C;
                        break;
                    case 3:
                        propValue = 0x0E;
                        break;
                    case 4:
                        propValue = 0x0F;
                        break;
                    // Indexes outside 0 to 4 are written as 0x00 and so read back as 0; setting 7
                    // leaves the field at index 0.
                    default:
                        propValue = 0x00;
                        break;
                }
            }

            // Written before the notification below, so a binding that re-reads the getter in
            // response gets the value just stored.
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(SystemRegisters), propValue, propName);
            // Only the calling property is notified, and it is notified on every write, even when
            // the value did not change. No other property is refreshed by this write.
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Public, so it can also be called with an explicit name. It picks one of four pairs of
        /// tooltip types by the model's chip mode at call time and returns whatever GetToolTip
        /// gives for propName.
        /// </summary>
        public string SystemToolTipGetProperty([CallerMemberName]string propName = null)
        {
            string toolTip;

            // The chip mode is read from the model for each test, not from the flags set by
            // TELVILIO076ChipModeUpdate, so tooltips follow the model even before an update
            // message has been handled.
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                toolTip = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(SystemRegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                toolTip = _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(SystemRegistersToolTips9840), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9822)
            {
                toolTip = _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(SystemRegistersToolTips9822), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9820)
            {
                toolTip = _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(SystemRegistersToolTips9820), propName);
            }
            else
            {
                // An unlisted chip mode uses the ES9842 tables, in line with the default branch of
                // TELVILIO076ChipModeUpdate.
                toolTip = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(SystemRegistersToolTips9842), propName);
            }

            return toolTip;
        }
    }
}
