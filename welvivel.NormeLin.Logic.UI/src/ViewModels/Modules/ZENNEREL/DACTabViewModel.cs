using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// View model for the DAC tab. Each register property routes through the Get/Set helpers below,
    /// and dB or text properties wrap private raw fields.
    /// </summary>
    public class DACTabViewModel : ViewModelBase
    {

        private I2CRegisterModel _i2CRegisterModel;
        private ZENNERELViewModel _zenneRelViewModel;
        private ObservableCollection<PayloadListModel> MQAPayloadList = new ObservableCollection<PayloadListModel>();
        private ObservableCollection<PayloadListModel> SPDIFPayloadList = new ObservableCollection<PayloadListModel>();
        public ListCollectionView MQAPayloadListView { get; set; }
        public ListCollectionView SPDIFPayloadListView { get; set; }

        /// <summary>
        /// Creates and populates the table of properties list for ZENNEREL DACTab.
        /// </summary>
        public DACTabViewModel()
        {

            // The register model and the parent chip view model both come from the service
            // locator, so this view model shares them with every other view that resolves the same
            // instances.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _zenneRelViewModel = ServiceLocator.Current.GetInstance<ZENNERELViewModel>();
            // The feature flags are set once here, before any binding reads them. They are plain
            // auto-properties without change notification, so a later change of chip mode is not
            // reflected until this view model is created again.
            ZENNERELChipModeUpdate();

            // The default view is the one shared by every control bound to the same collection, so
            // Refresh here affects them all.
            MQAPayloadListView = CollectionViewSource.GetDefaultView(MQAPayloadList) as ListCollectionView;
            SPDIFPayloadListView = CollectionViewSource.GetDefaultView(SPDIFPayloadList) as ListCollectionView;

            CreatePayloadLists();

            RefreshMQACommand = new RelayCommand(ExecuteRefreshMQACommand);
            RefreshSPDIFCommand = new RelayCommand(ExecuteRefreshSPDIFCommand);


        }

#region Main DAC Properties

        public int DAC_SERIAL_LENGTH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DAC_SERIAL_MODE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DAC_AUTO_SELECT
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DAC_INPUT_SELECT
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public bool SPDIF_TAB_ENABLE { get; set; }
        // 0x01; DAC0 – DAC Input Select for DIR/SPDIF data input: 0 – MQA Deserializer, 1 – SPDIF Receiver
        public int DAC_SPDIF_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x01; DAC0 – SPDIF RX loads user bits into TDM loopback registers (needed for MQA bit rate detection)
        public bool DAC_SPDIF_LOAD_USER_BITS
        {
            // Any nonzero raw value reads as true. The setter always writes exactly 0 or 1.
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x0E; DAC7 – DAC Ignore Data bit when unpacking PCM from DoP data
        public bool DAC_IGNORE_DATA_BIT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0E; DAC6 – Ignore CP Mute pin and Valid PCM bit
        public bool DAC_SPDIF_IGNORE_VALID_BIT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool CH_MIX_SEL_ENABLE {get; set; }
        // 0x0F; DAC5 – Enable booting DAC through the USB Bridge
        public bool DAC_USE_USB_BRIDGE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0F; DAC4 – Mono input for single Serial data lane (DSD and I2S)
        public bool DAC_MONO_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0F; DAC3 – Force DSD1024
        public bool DAC_DSD_1024
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0F; DAC2 – Enable DSD over PCM (DoP) decoding
        public bool DAC_DOP_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0F; DAC1 – Mix Left and Right channels to Left output
        public bool DAC_CH2_MIX_SEL
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x0F; DAC0 – Remap Right channel from one serial data lane
        public bool DAC_CH2_MAP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x10; DAC5 – Mix Right and Left channels into Right output
        public bool DAC_CH1_MIX_SEL
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x10; DAC4 – Remap Left channel from one serial data lane
        public bool DAC_CH1_MAP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_PAYLOAD_SELECT_ENABLE { get; set; }
        // 0 - Deserializer output to deserializer input MUX, 1 - Sniffer output to deserializer input MUX
        public int DAC_PAYLOAD_SELECT
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x49; DAC2 - Set byte 9 bit 2 - Right channel VC ADC mixer output
        public bool ADC_MIX_ENABLE_RIGHT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x49; DAC1 - Set byte 9 bit 1 - Left channel VC ADC mixer output
        public bool ADC_MIX_ENABLE_LEFT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x03; DAC0 – Enable DAC internal master mode
        public bool DAC_MASTER_MODE_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x03; DAC6 – Divide by 64 for the generated DAC master mode clock divider values
        public bool DAC_MASTER_MODE_DIV64
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x03; DAC4-5 – DAC master mode clock divider (Confidential Information Patents Pending)
        public int DAC_MASTER_MODE_DIV
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

#endregion

#region MQA Tab DAC Properties

        public bool MQA_TAB_ENABLE { get; set; }
        // 0x30; DAC4 - MQA Enable
        public bool DAC_MQA_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x31; DAC0-4; DAC6 - Index of each MQA payload parameter on the sniffer page
        public int DAC_MQA_PALETTE_INDEX_REG
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3F; DAC0-4 - The total (MQA Core + MQA Processor) output delay for first valid PCM
        public int DAC_MQA_OUT_DELAY
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x7F; DAC0-7 - Number of TDM shifts that are crossed once we detect an MQA stream.
        public int DAC_MQA_SHAPER_DEPTH_OFFSET
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x30; DAC5 - Clear all values of the MQA Core Sniffer
        public bool DAC_MQA_CORE_SNIFFER_CLEAR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x30; DAC7 - Enable the MQA Core Sniffer
        public int DAC_MQA_CORE_SNIFFER_ENABLED
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x30; DAC6 - Relay sniffed MQA payload from sniffer page 0x16 to corresponding registers 0x31 – 0x3B
        public bool DAC_MQA_USE_REGISTERS
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x30; DAC3 - MQA PCM rendering is always on.  Prevents DAC from unmuting in a non-MQA region.  Sufficient for PCM environments.
        public bool DAC_MQA_USE_MQA_RENDERING_FOR_PCM
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x30; DAC2 - MQA Shaper Family (shaping decoding in progress, computed offset registers) or Computed CRC
        public bool DAC_MQA_SHAPER_FAMILY
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x30; DAC1 - Force the hardware to run the CRC profiling algorithm even when MQASyncFound bit = 0
        public bool DAC_MQA_FORCE_CRC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x33; DAC0-4; DAC6 - Depth of shaper running in MQA decoding tunnel
        public int DAC_MQA_SHAPER_DEPTH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3C; DAC6-7 - The Shaper Type
        public int DAC_MQA_SHAPER_TYPE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3D; DAC7 - Use value in shaper depth register to override MQA computed depth
        public bool DAC_MQA_OVERRIDE_SHAPER_DEPTH
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x3D; DAC0-6 - Non-reduced or expanded bit depth from the MQA Core
        public int DAC_MQA_SHAPER_BITS
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

#endregion

#region 014 Volume and Mute Properties

        // 0x0B; DAC0-7 -  Confidential Information
        // 0x0C; DAC0-7 -  Confidential Information
        // 0x0D; DAC0-7 -  Confidential Information
        private int DAC_VOLUME1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // dB values can still be put into register so long as it doesn't overflow register
        // 0 to -127.5 dB range (0.5 dB steps)
        public double DAC_VOLUME1_DB
        {
            // 0.5 dB per count, attenuation only. For example, raw 40 reads as -20 dB. In the
            // setter, -20 dB gives 40, and -20.3 dB gives 40.6, which the int cast truncates to
            // 40.
            get { return DAC_VOLUME1 * (-1) * 0.5; }
            set
            {
                DAC_VOLUME1 = (int)(value / (-1 * 0.5));
                // RUN_VOLUME is written 1 and then 0, so after every volume change the field is
                // left at 0. The two writes act as a pulse.
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        // 0x0E; DAC0-7 - Confidential Information
        // 0x0F; DAC0-7 - Confidential Information
        // 0x10; DAC0-7 - Confidential Information
        private int DAC_VOLUME2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0 to -127.5 dB range (0.5 dB steps)
        public double DAC_VOLUME2_DB
        {
            get { return DAC_VOLUME2 * (-1) * 0.5; }
            set
            {
                // Same 0.5 dB-per-count mapping and truncation as DAC_VOLUME1_DB.
                DAC_VOLUME2 = (int)(value / (-1 * 0.5));
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        // 0x11; DAC0-7 - Confidential Information
        // 0x12; DAC0-6 - MASTER_TRIM: Master Trim Value in 8.22 format
        private int MASTER_TRIM
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public double MASTER_TRIM_DB
        {
            // 20*log10(current value/full scale)
            get { return 20 * Math.Log10((double)MASTER_TRIM / (Math.Pow(2, 23) - 1)); }
            set
            {
                MASTER_TRIM = (int)(Math.Pow(10, value / 20) * (Math.Pow(2, 23) - 1));
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        // 0x13; DAC0-4 - Rate of volume transition from one volume level to another, RATE(dB/us) = 0.125 / (VOL_RATE+1)
        // VOL_RATE = 0 gives maximum rate of 0.125 dB per FSYNC period (About 128kHz) volume changes happen every FSYNCLK period if the VOL_RATE = 0 and Volume CTRL rollng = 0
        // VOL_RATE = 1 gives 1 volume change every FSYNCLK period
        public int DAC_VOL_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x14; DAC0 - Master volume use Ch1 volume controls
        public bool DAC_USE_CH1_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x14; DAC1 - Latched Volume: Volume is only updated on LATCH_VOLUME, mutually exclusive of latching on vol/mute settings
        public bool DAC_LATCH_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x14; DAC5 - DAC mute right channel
        public bool DAC_MUTE_RIGHT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x14; DAC4 - DAC mute left channel
        public bool DAC_MUTE_LEFT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x15; DAC0-6 - Automute time: Mute time in increments of 42 (when 0x34.4=0) or 682 (when 0x34.4=1) FSYNC samples for MODE 3
        private int AUTOMUTE_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public double AUTOMUTE_TIME_DOUBLE
        {
            get { return AUTOMUTE_TIME; }
            // Fractions from the UI are truncated by the int cast, so 10.9 writes 10.
            set { AUTOMUTE_TIME = (int)value; }
        }
        // 0x16; DAC0-7 - Confidential Information
        // 0x17; DAC0-7 - Confidential Information
        // 0x18; DAC0-7 - Confidential Information
        private int AUTOMUTE_LEVEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 1 dB steps
        public double AUTOMUTE_LEVEL_DB
        {
            // 1 dB per count with the sign flipped: raw 60 reads as -60 dB, and -60 dB writes 60.
            // Fractional dB values are truncated.
            get { return AUTOMUTE_LEVEL * (-1); }
            set { AUTOMUTE_LEVEL = (int)(value / (-1.0)); }
        }
        // 0x2A; DAC6 - Use second volume amp
        public bool DAC_DRE_FORCE2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2A; DAC5 - Use primary volume amp
        public bool DAC_DRE_FORCE1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2A; DAC3 - Bypass the noise shaper entirely (including dither)
        public bool DAC_DRE_DITHER_BYPASS
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2A; DAC2 - Enable automatic control of volume amp switch
        // DO_DRE_VOLUME_CTRL = 0 uses the PP PeakValley block to control volume amp switching
        public bool DAC_DRE_VOLUME_CTRL
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2A; DAC1 - Disable the amp that is not being used currently to save power
        // DAC_DRE_DISABLE_FB_AMP = 0 disables other amp by removing its feedback resistor
        public bool DAC_DRE_DISABLE_FB_AMP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2C; DAC5 - Automute timer base clock faster for easier test/verification
        // The faster automute timer is 42Khz. This bit is OR'ed with the clock selection bit (16)
        public bool DAC_AUTOMUTE_TIMER_FAST
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2C; DAC0-4 - DAC automute configuration
        public int DAC_AUTOMUTE_CONFIG
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public bool DRE_TAB_ENABLE { get; set; }

#endregion

#region DRE Tab Properties

        // 0x2A - DAC7 - Enable DRE gain and noise shaper subsystems
        public bool DAC_DRE_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2A - DAC4 - Enable peak filter. Used to impact value from NRSD data. When DRE_ENB = 1 and ENABLE_PEAK_FILTER = 0, NRSD sine waves are passed through without peak detection, causing gain to listen to them.
        public bool DAC_DRE_ENABLE_PEAK_FILTER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x2B - DAC0-4 - Rate of release for peak detection: from release value to zero in 7 dB steps. NOTE: Value of 0 is slowest release
        public int DAC_DRE_DECAY_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x2D - DAC0-7 - Select DRE gain level for volume amp 1.
        private int DAC_DRE_GAIN1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0dB to 127dB in 1dB steps
        public double DAC_DRE_GAIN1_DOUBLE
        {
            get { return DAC_DRE_GAIN1; }
            // Fractions are truncated when written, so 12.7 writes 12.
            set { DAC_DRE_GAIN1 = (int)value; }
        }
        // 0x2D - DAC0-7 - Select DRE gain level for volume amp 2
        private int DAC_DRE_GAIN2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0dB to 127dB in 1dB steps
        public double DAC_DRE_GAIN2_DOUBLE
        {
            get { return DAC_DRE_GAIN2; }
            // Fractions are truncated when written, the same as DAC_DRE_GAIN1_DOUBLE.
            set { DAC_DRE_GAIN2 = (int)value; }
        }

        // 0x2F - DAC0-6 - Off level to control when amp 2 turns on from amp 1.
        // Relationship between drop in volume (dB) and signal amplitude (ratio as percentage) is 20*log10(ratio).
        // Upon receiving first valid sample, switching to amp 2 occurs if noise shaper output > ~(%94 of max).
        // Switch back to amp1 can occur after consecutive samples of noise shaper output < ~(0.07% of max) to avoid pops.
        private int DAC_DRE_OFF_THRESHOLD
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public double DAC_DRE_OFF_THRESHOLD_DOUBLE
        {
            // Offset of 24 dB with the sign flipped: raw 36 reads as -60, and -60 writes 36.
            // Values above -24 give a negative raw value.
            get { return -DAC_DRE_OFF_THRESHOLD - 24; }
            set { DAC_DRE_OFF_THRESHOLD = (int)(-(value + 24 )); }
        }

        // 0x30 - DAC1 - peak or valley function used to compare with thresholds
        public bool DAC_DRE_MIN_PEAK
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x30 - DAC0-6 - Off level to control when amp2 turns on from amp1.
        private int DAC_DRE_ON_THRESHOLD
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DAC_DRE_ON_THRESHOLD_DOUBLE
        {
            // Same mapping as DAC_DRE_OFF_THRESHOLD_DOUBLE, but the value is typed int, so there
            // is no truncation step.
            get { return -DAC_DRE_ON_THRESHOLD - 24; }
            set { DAC_DRE_ON_THRESHOLD = -(value + 24); }
        }

        // 0x31 - DAC0 - Bypass first stage  FIR filter
        public bool DAC_BYPASS_STAGE1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x32 - DAC1 — Bypass OSF
        public bool DAC_BYPASS_OSF
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x32 - DAC0 - Force  2X scale  blockette
        public bool DAC_FORCE_SCALE_2X
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x33 - DAC1 - Enable updates from register 34 to the programmable coefficient memory
        public bool DAC_PROG_COEFF_WE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x33 - DAC1 - Enable writing to the programmable coefficient memory from the DRE output at the sample rate of the DRE output.
        public bool DAC_PROG_COEFF_EN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x33 - DAC0-4; DAC7 - Set programmable coefficient filter shape characteristic (pg 28)
        // 3 : setup programmable coefficient plug in at stage 7
        // 6 : Program filter overrides regular filtering. Used for compensating for speaker roll-off at 60 kHz at the cost of gain.
        public int DAC_FILTER_SHAPE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x35 - DAC1; DAC5 - Stage selection for which stage coefficients are being programimed (pg 30)
        // Stage 0: 80 coefficients. Stage 1: 64 coeffeicients.  Both stages: 30 Microseconds per stage.  Valid addresses 0-63.  All coefficients to be in same stage before writing back.
        public bool DAC_PROG_COEFF_STAGE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x35 - DAC0-4 - Address of coefficients being modified in programmable coefficient memory
        public int DAC_PROG_COEFF_ADDR
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x35 - DAC0-6 - New coefficient values to be read into programmable coefficient memory. MSB transferred first. Values read in while DAC_PROG_COEFF_WE = 1
        // MSB of input sign magnitude value inverted before writing to the memory
        public int DAC_PROG_COEFF_IN
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x37 - DAC1 - Enable separate harmonic compensation values for channel 2 from channel 1 values
        public bool DAC_ENABLE_SEPARATE_THD_COMP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x37 - DAC3 - Bypass  harmonic  corrections
        public bool DAC_BYPASS_THD
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x37 - DAC2 - DAC bypass IIR filters
        public bool DAC_BYPASS_IIR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool ASP_ENABLE { get; set; }
        // 0x37 - DAC0 - Enable ASP in DRE input block
        public bool DAC_ASP_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x2C - DAC6 - Confidential Information
        public bool AUTOMUTE_PERSIST
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x2B - Confidential Information
        public bool HPA_EN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x37 - Confidential Information
        public bool LOW_POWER_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x37 - DAC4 - Run channel 2 gain, same as for channel 1 (pg. 29)
        // Once the desired run mode (I2S input data, DSD7 stream data, PCM, or DSD1024 data) is established and DACsare running, gain can be changed to reflect the operating level at that channel rate.
        public bool RUN_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x38 - DAC0-6 - Harmonic Unit 1 half-coefficient values (2's complement)
        public short DAC_THD_COMP_C2
        {
            // The int from the register model is cast to short, so only its low 16 bits are kept.
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x39 - DAC-0-6 - Harmonic Unit 2 Coefficient values (2's complement)
        public short DAC_THD_COMP_C3
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3B - DAC0-6 - Harmonic Unit 1 half-coefficient values for CH2 (2's complement)
        public short DAC_THD_COMP_C2_CH2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3C - DAC0-6 - Harmonic Unit 2 Coefficient values for CH2 (2's complement)
        public short DAC_THD_COMP_C3_CH2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x3F - DAC6 - Manul enable. Enables override for charge pump
        // 0x3F - DAC5 - Charge Pump output may toggle if DAC_CP_CLK_EN = 1. Normal operations have DAC_CP_CLK_EN = 0.
        public bool DAC_CP_CLK_OVERRIDE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x3F - DAC4 - Charge pump clock enable. Forces charge pump clock to toggle - acoustically noisy
        public bool DAC_CP_CLK_EN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

#endregion

#region Clocking Panel DAC Properties

        // 0x34; DAC4 - Set if DAC and USB have the same sample rate.  That is, use when SYNC_FSYNC_IO = 0, and we detect that AUDIO_SAMPLE_RATE == AUDIO_SAMPLE_RATE_FOR_EXT_DUAL.
        public bool DAC_SYNC_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x34; DAC0 - FIN polarity change for use when clock to DAC gets flipped relative to 8-channel TDM bridge shift edge. SET if DSD256/128 is being used
        // It handles the case where 8-channel TDM is configured by the user to be clocked off the negative edge.  Then there is the special case of DSD 128/256, where although the ext pll is set for 8-channel TDM slave operation (which uses the right edge for clocking, it actually clocks the DAC positive edges because the external clock fed in is of opposite polarity.
        // The 8-channel rising edge intended for clocking the DAC at 6144 kHz for DSD128, is flipped (negative) when we are asked to supervise a DAC at 12.288 MHz.
        // But in fact, the external pll is the source of the clocking, so we don't have to use the FIN_FLIP for HSUSB anymore.  The FIN_FLIP is only for USB Merus DSD128/256 mode now.
        public bool DAC_FIN_FLIP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x35; DAC2 – Confidential Information
        public bool DAC_BYPASS_ASRC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x35; DAC0-1 – Bandwidth for PLL1 when input is CH0 I2S (we can set 4 values):
        public int DPLL_BW_I2S
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x35; DAC2-3 – Bandwidth for PLL1 when input is CH2 DSD (we can set 4 values):
        public int DPLL_BW_DSD
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x38; DAC1-3 - DSD Stop Divider: Counts # of PLL1 cycles to determine when to stop DSD data
        public int DAC_STOP_DIV
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x38; DAC4-5 - CLKOUT Phase shift between OUTERA and OUTERB
        // 0 / 45 / 90 / 135 degree shift options
        public int DAC_PHASE_SHIFT
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x3A; DAC0-6 - Upon DAC_FORCE_DPLL_NUM in Emulated Serial mode, the ASRC2_INT input number where PLL1 means is fed from. Can use same reader for PLL5 num and PLL1 Num.  They are the same.
        public int DAC_FORCE_DPLL_NUM
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x42; DAC2 - Enable soft volume ramping  at initial time and  if
        public bool DAC_SOFT_START
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x42; DAC1 - Perform soft volume ramping whenever a lock event is detected (for DAC) happens
        public bool DAC_SOFT_START_ON_LOCK
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x42; DAC0 - Soft volume ramping of PCM at 1/64 dB per sample
        public bool DAC_SOFT_START_TYPE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x43; DAC4-7 - Time of volume ramping during unmute, in four equal increments. Time measured is 1/29160000 ~= 34.3 ns per count.
        // Ramping time options available are provided in datasheet for 44.1 and 48 kHz.
        public int DAC_SOFT_START_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 0x44; DAC4 - Handle HSUSB traffic volume ramp order issue
        public bool DAC_SOFT_START_ORDER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x44; DAC3 - Skip 50% gain step for HSUSB traffic
        // Never hurts, but change to "1" if 50% step has a loud pop - will see smaller pop than normal but still a pop.
        public bool DAC_SOFT_START_SKIP_5050
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x44; DAC2 - If 0, forces a delay at beginning of soft-start to avoid losing data due to other tasks in progress.  Otherwise, there is a delay.  We will normally want the delay.  If we are worried about being too slow for HS USB traffic
        public bool DAC_SOFT_START_DELAY_5050
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x44; DAC0-1 - DAC mute and volume control soft start delay amount after FSYNC lock [in units of 32 FSYNC periods] i.e. 0b11 will give a delay of 3*32 FSYNC crossings
        public int DAC_SOFT_START_DELAY
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public bool DAC_AMP_OC_ENABLE { get; set; }
        // 0x3E; DAC7 - Enable  PDB during overcurrent
        public bool DAC_AMP_PDB_ON_OC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x5E; DAC7 - Disable noise shaper gain when transitioning between invalid and valid data in DSDNRSD mode
        public bool DAC_NSMOD_GAIN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x5E; DAC4 - Disable dither in the noise shaper (dither ignore bit)
        public bool DAC_NSMOD_NO_DITHER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x5E; DAC3 - Bypass the noise shaper entirely (including dither)
        public bool DAC_NSMOD_DITHER_BYPASS
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x5E; DAC0-2 - Scale of Dither in Noise Shaper
        public int DAC_NSMOD_DITHER_SCALE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x5E; DAC6 - Set order of signal being fed back into the DC input as DSD_result >>6, overriding shaper mode 1
        public bool DAC_NSMOD_LOW_ORDER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x5E; DAC5 – Use first order filter even if second order filter specified
        public bool DAC_NSMOD_FIRST_ORDER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC3 - swap I2S to analog left and right channels
        public bool DAC_CH2_ANALOG_SWAP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC2 - swap I2S to analog left and right channels
        public bool DAC_CH1_ANALOG_SWAP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC0-1: Force DAC to zero
        public int DAC_FORCE_DAC_TO_ZERO
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x61; DAC7 - Force right dac into zeros only   -  WARN:  Not to be combined with >0b11 values for DAC_FORCE_DAC_TO_ZERO unless very well understood
        public bool DAC_FORCE_DACR_TO_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC6 - Force left dac into zeros only - WARN: Not to be combined with >0b11 values for DAC_FORCE_DAC_TO_ZERO unless very well understood
        public bool DAC_FORCE_DACL_TO_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC5 - Force back dac of right channel into zeros only
        public bool DAC_FORCE_DACR_B_TO_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x61; DAC4 - Force back dac of left channel into zeros only
        public bool DAC_FORCE_DACL_B_TO_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x62; DAC7 - Enable to majority vote DACR analog signals
        public bool DACR_TRIB
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x62; DAC6 - Enable to majority vote DACL analog signals
        public bool DACL_TRIB
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        // 0x6E; DAC6 - Open loop clock, does not require PLL lock for clock actions
        public bool DAC_AUTO_CLK_GEAR_EN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x6E; DAC5 - Disable high speed AMP (i.e. do not use the highest DAC clk gear)
        public bool DAC_LOW_POWER_CLK_GEAR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x6E; DAC0-4 - Maximum allowable clock frequency for power savings of system
        public int DAC_MAX_CLK_GEAR
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x6F; DAC0-4; DAC6 - Manually select DAC clock frequency (PLL5 must be on). Read only or manually set
        public int DAC_CLK_GEAR
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x72; DAC0-1 - DAC minimum allowable clock frequency for power savings
        public int DAC_AUTO_CLK_GEAR_MIN
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x73; DAC0-1 - DAC maximum allowable clock frequency for power savings
        public int DAC_AUTO_CLK_GEAR_MAX
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

#endregion

#region Analog Panel DAC Properties

        public bool AVC_ENABLE { get; set; }
        // 0x63; DAC7 - Configures Analog Volume Control (AVC) to use secondary gain for DAC2
        public bool DAC_ANALOG_VOLUME2_USE_SECONDARY
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x63; DAC4 - Enable SSR and SCR detects
        public bool DAC_ENABLE_DETECTS
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x63; DAC2 - Configures SSR to +18db if high or SCR to -18.1 dB if low (for DAC_ANALOG_1DB_ENB=0)
        public bool DAC_ANALOG_1DB_ENB
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x63; DAC0-1 - Sets the output value after the selection is done (volume and/or mute appliations happen after this setting is implemented
        private int DAC_ANALOG_VOLUME_MAIN
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 1 dB steps from +1.3 dB
        public double DAC_ANALOG_VOLUME_MAIN_DB
        {
            // 1 dB per count below +1.3 dB: raw 0 reads as +1.3 and raw 2 as -0.7. In the setter,
            // -(value - 1.3) is truncated by the int cast, so values between the steps round
            // toward zero.
            get { return -DAC_ANALOG_VOLUME_MAIN + 1.3; }
            set {DAC_ANALOG_VOLUME_MAIN = (int)(-(value - 1.3));}
        }

        // 0x64; DAC5 - Enable clock that drives low power logic
        public bool DAC_LOW_POWER_FSYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x64; DAC4 - Analog volume controller will increment return value starting from max volume until it reaches given volume for non-mute values
        public bool DAC_ANALOG_VOLUME_CTRL_ROLLY
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x64; DAC2 - Use analog volume controller to mute DAC
        public bool DAC_ANALOG_VOLUME_AUTOMUTE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        // 0x64; DAC0-1 - Sets the output value based on the selection
        private int DAC_ANALOG_VOLUME_SECONDARY
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        // 1 dB steps from +1.3 dB
        public double DAC_ANALOG_VOLUME_SECONDARY_DB
        {
            // Same +1.3 dB mapping and truncation as DAC_ANALOG_VOLUME_MAIN_DB.
            get { return -DAC_ANALOG_VOLUME_SECONDARY + 1.3; }
            set { DAC_ANALOG_VOLUME_SECONDARY = (int)(-(value - 1.3)); }
        }

        //0x7E; DAC4 - Enabled in SSR and SCR modes
        public bool CP_CLOCK_ENABLE { get; set; }
        // 0x7F; DAC4-7 - FSYNC_CLK_SEL Clock for FSYNC_GEN
        public int FSYNC_CLK_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x7F; DAC2-3 - Channel FSYNC_SEL (both fsync out pins and FSYNC_GEN)
        public int FSYNC_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        // 0x7F; DAC0-1 - FSYNC divider value
        public int FSYNC_DIV
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
#endregion

#region Device 2 of 014_U Properties

        // 0x43; DAC7 - Enable
        public bool ENABLE_CT
        {
            get { return Convert.ToBoolean(DAC2GetProperty()); }
            set { DAC2SetProperty(Convert.ToByte(value)); }
        }
        // 0x44; DAC0-7; /DAC1-7 - Crosstalk scale value for Ch1
        public int CROSSTALK_SCALE_CH1
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        public double CROSSTALK_SCALE_CH1_DB
        {
            // Values of 2 or lower map to -126 dB
            get
            {
                // 2^22 = 4194304 is 0 dB. Raw values of 2 or less are reported as -126 dB (2 /
                // 2^22 is about -126.4 dB), which also keeps zero and negative values away from
                // Log10.
                if (CROSSTALK_SCALE_CH1 <= 2)
                {
                    return -126;
                }
                return 20 * Math.Log10((double)CROSSTALK_SCALE_CH1 / Math.Pow(2, 22));
            }
            // 0 dB writes 4194304, and -6 dB writes about 2.10 million. This setter has no lower
            // clamp, unlike the getter.
            set { CROSSTALK_SCALE_CH1 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 22)); }
        }
        // 0x45; DAC0-7; /DAC2-7 - Crosstalk scale value for Ch2
        private int CROSSTALK_SCALE_CH2
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        public double CROSSTALK_SCALE_CH2_DB
        {
            get
            {
                if (CROSSTALK_SCALE_CH2 <= 2)
                {
                    return -126;
                }
                // Same scale and floor as CROSSTALK_SCALE_CH1_DB.
                return 20 * Math.Log10((double)CROSSTALK_SCALE_CH2 / Math.Pow(2, 22));
            }
            set { CROSSTALK_SCALE_CH2 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 22)); }
        }
        // 4,194,304 = 0dB
        private int DC_OFFSET_CH1
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        // 20Log10(value/2^22)
        public double DC_OFFSET_CH1_DB
        {
            // 2^22 is 0 dB. There is no floor here, so raw 0 reads as negative infinity and a
            // negative raw value reads as NaN.
            get { return 20 * Math.Log10((double)DC_OFFSET_CH1 / Math.Pow(2, 22)); }
            set { DC_OFFSET_CH1 = (int)(Math.Pow(10, value/20) * Math.Pow(2, 22)); }
        }
        // 4,194,304 = 0dB
        private int DC_OFFSET_CH2
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        // 20Log10(value/2^22)
        public double DC_OFFSET_CH2_DB
        {
            // Same scale as DC_OFFSET_CH1_DB, with no floor.
            get { return 20 * Math.Log10((double)DC_OFFSET_CH2 / Math.Pow(2, 22)); }
            set { DC_OFFSET_CH2 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 22)); }
        }
        // 0x49; DAC0-8 - DC ramping rate
        // 512/64/fsync (~5kHz) -> ~400uS
        public int DC_RAMP_RATE
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }

        // 0x49; DAC3 - Enable programmable coefficent group delay (SSRC measurements)
        public bool ENABLE_PROG_COEFF_GROUP_DELAY
        {
            get { return Convert.ToBoolean(DAC2GetProperty()); }
            set { DAC2SetProperty(Convert.ToByte(value)); }
        }
        // 0x4F; DAC0-2 - Programmable coeffeicent group delay
        public int MQA_GROUP_DELAY
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }

        // 0x59; DAC0-7 - ASP data input address for DAC (when DIR SPDIF is active input, the source for the 2nd page address should be DAC ASP Data input and is enabled by default
        public int ASP_CUSTOM_ADDR_DAC
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        // 0x5A; DAC0-7 - 2nd page data input address (DAC - Copy of ASP custom address)
        public int ASP_CUSTOM_ADDR2_DAC
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        // 0x5B; DAC0-7; - 2nd page data input address (ANC)
        public int ASP_CUSTOM_ADDR2_ANC
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }
        // 0x5E; DAC0-5 - ASP prepending MSBs for DAC input
        public int ASP_STEP_SIZE_DAC
        {
            get { return DAC2GetProperty(); }
            set { DAC2SetProperty(value); }
        }

#endregion

#region ReadOnly Registers

        // 0x6F - DAC0-4 - Read Only DAC Clock Gear values
        public int DAC_CLK_GEAR_R
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        // 0x70: - DAC0-2 – Detected valid audio interface. (data is valid while DAC is in INIT mode and data is present).
        private int DAC_INPUT_SELECTION
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public string DAC_INPUT_SELECTION_TEXT
        {
            get
            {
                // Only the listed detection codes have text, and every other code shows an empty
                // string. Code 1 is labelled according to the USB bridge bit, which is read at the
                // moment the text is requested.
                switch (DAC_INPUT_SELECTION)
                {
                    case 0:
                        return "USB I2S";
                    case 1:
                        if (DAC_USE_USB_BRIDGE)
                        {
                            return "USB DSD";
                        }
                        else
                        {
                            return "DSD Serial";
                        }
                    case 2:
                        return "I2S Serial";
                    case 4:
                        return "SPDIF";
                    case 8:
                        return "USB DoP";
                    case 10:
                        return "I2S DoP";
                    default:
                        return "";
                }
            }
        }

#endregion

#region Command Methods for MQA and SPDIF RefreshCommands

        public RelayCommand RefreshMQACommand { get; private set; }
        public void ExecuteRefreshMQACommand()
        {
            // Re-evaluates the view, so rows showing payload values are read again.
            MQAPayloadListView.Refresh();
        }

        public RelayCommand RefreshSPDIFCommand { get; private set; }
        public void ExecuteRefreshSPDIFCommand()
        {
            SPDIFPayloadListView.Refresh();
        }

#endregion

#region Command Get and Set Methods

        /// <summary>
        /// Reads one field of the DAC register bank. CallerMemberName passes the calling property's
        /// name, and that name is the lookup key in the register model, so renaming a property
        /// changes which register field it reads. Three fields translate the raw register value
        /// into a UI index; every other field is returned unchanged.
        /// </summary>
        private int DACGetProperty([CallerMemberName] string propName = null)
        {
            int regValue = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(DACRegisters), propName, 0);
            // Master mode divider as shown in the UI: 0 means the divide-by-64 flag is set, and
            // 1–4 stand for register values 0–3. Any other raw value is shown as 0.
            if (propName.Equals("DAC_MASTER_MODE_DIV"))
            {
                // This reads DAC_MASTER_MODE_DIV64 through its own getter, which calls
                // DACGetProperty again under that property's name. While the flag is set, the
                // divider field's own value is ignored.
                if (DAC_MASTER_MODE_DIV64)
                {
                    return 0;
                }
                switch (regValue)
                {
                    case 0:
                        return 1;
                    case 1:
                        return 2;
                    case 2:
                        return 3;
                    case 3:
                        return 4;
                    default:
                        return 0;
                }
            }
            else if (propName.Equals("DAC_MQA_PALETTE_INDEX_REG"))
            {
                // Raw palette index 0x1F is shown as 19, and DACSetProperty maps 19 back to 0x1F.
                // Raw values 0–18 pass through, so the UI list can stay contiguous.
                if (regValue == 0x1F)
                {
                    return 19;
                }
                else
                {
                    return regValue;
                }
            }
            else if (propName.Equals("DAC_FILTER_SHAPE"))
            {
                // Filter shape as shown in the UI: 3 whenever DAC_PROG_COEFF_EN is set, whatever
                // the shape field holds. Otherwise raw 3 is shown as 1, raw 6 as 2, and every
                // other raw value as 0.
                if (DAC_PROG_COEFF_EN)
                {
                    return 3;
                }
                switch (regValue)
                {
                    case 3:
                        return 1;
                    case 6:
                        return 2;
                    default:
                        return 0;
                }
            }
            else
            {
                return regValue;
            }
        }

        /// <summary>
        /// Writes one field of the DAC register bank. The three remapped fields are converted back
        /// to raw values here, and must stay the exact inverse of DACGetProperty or a value read
        /// back will differ from the value written.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            try
            {
                if (propName.Equals("DAC_MASTER_MODE_DIV"))
                {
                    // UI index 0 sets the divide-by-64 flag and then still writes raw 0 to the
                    // divider field. Choosing 1–4 clears the flag, so the chosen divider is used.
                    if (propValue == 0)
                    {
                        DAC_MASTER_MODE_DIV64 = true;
                    }
                    else
                    {
                        DAC_MASTER_MODE_DIV64 = false;
                        switch (propValue)
                        {
                            case 1:
                                propValue = 0;
                                break;
                            case 2:
                                propValue = 1;
                                break;
                            case 3:
                                propValue = 2;
                                break;
                            case 4:
                                propValue = 3;
                                break;
                            default:
                                // Out-of-range indexes are written as raw 0, the same as index 1.
                                propValue = 0;
                                break;
                        }
                    }
                }
                else if (propName.Equals("DAC_MQA_PALETTE_INDEX_REG"))
                {
                    if (propValue == 19)
                    {
                        propValue = 0x1F;
                    }
                }
                else if (propName.Equals("DAC_FILTER_SHAPE"))
                {
                    // Shapes 1 and 2 are written as raw 3 and 6 and clear DAC_PROG_COEFF_EN. Shape
                    // 3 writes raw 3 and sets the flag, and the getter relies on that flag to tell
                    // shape 3 apart from shape 1. Any other value writes raw 0 and clears the
                    // flag.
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
                        case 3:
                            DAC_PROG_COEFF_EN = true;
                            break;
                        default:
                            propValue = 0;
                            DAC_PROG_COEFF_EN = false;
                            break;
                    }
                }
                // This write comes after the dependent flag writes above, so those flags are
                // already stored when change notification is raised for this property.
                _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(DACRegisters), propValue, propName);
                RaisePropertyChanged(propName);
                if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
            }
            catch (Exception ex)
            {
                // An exception in any step above ends up here as a debug message. The register
                // write or the change notification for this call may then not have happened.
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, ex.Message));
            }

        }

        private int DAC2GetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(DAC2Registers), propName, 0);
        }

        /// <summary>
        /// Unlike DACSetProperty, this has no try/catch, so exceptions from the register model
        /// reach the caller (typically the binding).
        /// </summary>
        private void DAC2SetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(DAC2Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(ReadOnlyRegisters), propName, 0);
        }

        /// <summary>
        /// Writes go into the read-only register bank of the model, and change notification is
        /// raised the same way as for writable fields.
        /// </summary>
        private void ReadOnlySetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(ReadOnlyRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }

#endregion

        /// <summary>
        /// Fills both payload lists once. Calling it again would add duplicate rows.
        /// </summary>
        private void CreatePayloadLists()
        {
            foreach (string s in PayloadListModel.MQA_PROPERTIES)
            {
                // From the MQA property list, only the "Original Sample Rate" entry is added.
                // Every SPDIF property is added.
                if (s == "Original Sample Rate")
                {
                    MQAPayloadList.Add(new PayloadListModel
                    {
                        Name = s,
                        Type = PayloadType.MQA,
                        Chip = ChipType.NORSATRA
                    }
                    );
                }
            }
            foreach (string s in PayloadListModel.SPDIF_PROPERTIES)
            {
                SPDIFPayloadList.Add(new PayloadListModel
                {
                    Name = s,
                    Type = PayloadType.SPDIF,
                    Chip = ChipType.NORSATRA
                }
                );
            }
        }

        private void ZENNERELChipModeUpdate()
        {
            // Selects which tabs and controls are enabled for the current chip mode.
            switch(_zenneRelViewModel.ZENNERELChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    SPDIF_TAB_ENABLE = true;
                    MQA_TAB_ENABLE = true;
                    DRE_TAB_ENABLE = false;
                    // Payload select is enabled only when both the SPDIF and the MQA tab are
                    // enabled.
                    DAC_PAYLOAD_SELECT_ENABLE = SPDIF_TAB_ENABLE & MQA_TAB_ENABLE;
                    CH_MIX_SEL_ENABLE = false;
                    ASP_ENABLE = _zenneRelViewModel.ASPTabEnabled;
                    DRE_TAB_ENABLE = false;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = false;
                    CP_CLOCK_ENABLE = false;
                    break;
                case TELVILIO014Mode.ES9270:
                    SPDIF_TAB_ENABLE = false;
                    MQA_TAB_ENABLE = false;
                    DRE_TAB_ENABLE = false;
                    DAC_PAYLOAD_SELECT_ENABLE = SPDIF_TAB_ENABLE & MQA_TAB_ENABLE;
                    ASP_ENABLE = _zenneRelViewModel.ASPTabEnabled;
                    CH_MIX_SEL_ENABLE = false;
                    DAC_AMP_OC_ENABLE = true;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;
                case TELVILIO014Mode.ES9271:
                    SPDIF_TAB_ENABLE = false;
                    MQA_TAB_ENABLE = false;
                    DRE_TAB_ENABLE = false;
                    DAC_PAYLOAD_SELECT_ENABLE = SPDIF_TAB_ENABLE & MQA_TAB_ENABLE;
                    ASP_ENABLE = _zenneRelViewModel.ASPTabEnabled;
                    CH_MIX_SEL_ENABLE = false;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;
                case TELVILIO014Mode.ES9280PRO:
                    SPDIF_TAB_ENABLE = true;
                    MQA_TAB_ENABLE = false;
                    DRE_TAB_ENABLE = true;
                    DAC_PAYLOAD_SELECT_ENABLE = SPDIF_TAB_ENABLE & MQA_TAB_ENABLE;
                    ASP_ENABLE = _zenneRelViewModel.ASPTabEnabled;
                    CH_MIX_SEL_ENABLE = true;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;
                // Unrecognised modes get the same, fullest feature set as this mode.
                case TELVILIO014Mode.ES9281PRO:
                default:
                    SPDIF_TAB_ENABLE = true;
                    MQA_TAB_ENABLE = true;
                    DRE_TAB_ENABLE = true;
                    DAC_PAYLOAD_SELECT_ENABLE = SPDIF_TAB_ENABLE & MQA_TAB_ENABLE;
                    ASP_ENABLE = _zenneRelViewModel.ASPTabEnabled;
                    CH_MIX_SEL_ENABLE = true;
                    DAC_AMP_OC_ENABLE = false;
                    AVC_ENABLE = true;
                    CP_CLOCK_ENABLE = true;
                    break;
            }

        }
    }
}
