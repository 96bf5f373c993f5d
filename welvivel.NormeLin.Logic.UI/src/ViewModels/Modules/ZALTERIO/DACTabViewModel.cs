using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO
{
    /// <summary>
    /// Properties that affect various settings of the ZALTERIO
    /// </summary>
    public class DACTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public DACTabViewModel()
        {
            // The service locator must already hold a registered I2CRegisterModel when this view
            // model is built. The model is resolved once here and used for every register read and
            // write.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region MainControllerRegisters

        /// <summary>
        /// Sets whether the ZALTERIO should autodetect the frame rate for TDM or DSD
        /// </summary>
        public bool AUTO_FS_DETECT
        {
            // Any nonzero register value reads as true.
            get => Convert.ToBoolean(DACGetProperty());
            // The setter writes 1 for true and 0 for false.
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Selects the transitions of BCK used to sample the DSD_DI input
        /// </summary>
        public bool DSD_NEGEDGE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Configures the direction of the BCK and DSD_WS signals for DSD audio. 0 = instput, 1 = output.
        /// </summary>
        public bool DSD_MASTER_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Configures the direction of the BCK and WS signals for TDM or PDM audio. 0 = input, 1 = output.
        /// </summary>
        public bool ENABLE_MASTER_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// If auto detection is disabled, this register controls the channel mode of the ZALTERIO.
        /// 
        /// 0-2 PDM, 3 PCM, 4-7 TDM, 8 disabled, 9 DSD, 10 - 15 disabled 
        /// </summary>
        public int INPUT_SEL
        {
            // The raw register value is passed through without a range check. Only what the
            // register model stores limits it.
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// If auto detection is enabled, this register contols the channel mode that is selected when PCM nor DSD is detected.
        /// 
        /// 3: PCM, 4 - 7: TDM, 9: PDM for all unused channel modes
        /// </summary>
        public int AUTO_INPUT_SELECT
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// When AUTO_FS_DETECT is on, this sets DAMP/DADC to 2x speed modes.
        /// </summary>
        public bool AUTO_FS_DETECT_BLOCK_2XMODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When this is '1', the BCK used for the I2S interface is not divided, performing a bitwise shift
        /// </summary>
        public bool MASTER_BCK_DIV1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Configures the idle state of the MASTER_WS pin when ENABLE_MASTER_MODE/DSD_MASTER_MODE = 1
        /// </summary>
        public bool MASTER_WS_IDLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Configures the number of BCK periods in a word select frame when ENABLE_MASTER_MODE/DSD_MASTER_MODE = 1.
        /// </summary>
        public int MASTER_FRAME_LENGTH
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Configures the synchronization signal mode to be either pluse or clock. 0 = clock, 1 = pulse.
        /// </summary>
        public bool MASTER_WS_PULSE_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Whether to invert the polarity of the synchronization signal output when ENABLE_MASTER_MODE = 1.
        /// </summary>
        public bool MASTER_WS_INVERT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When ENABLE_MASTER_MODE/DSD_MASTER_MODE = 1, whether the BCK polarity is inverted.
        /// </summary>
        public bool MASTER_BCK_INVERT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When this bit is set to 1, it is possible to resynchronize the TDM/PDM operation of the DAMP/DAC after any violation of the TDM/PDM protocol on BCK and WS.
        /// </summary>
        public bool TDM_RESYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }
        #endregion


        #region TDMSettings

        /// <summary>
        /// Sets the scale applied to the master WS signal. This can be used to drive the frame rate at twice the sampling frequency.
        /// 
        /// 00 = fs, 01 = fs/2, 10 fs/3, 11 fs/4
        /// </summary>
        public int MASTER_WS_SCALE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the number of TDM channels per WS frame.
        /// </summary>
        public int TDM_CH_NUM
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets LSB or MSB first TDM mode. 0 = MSB first, 1 = LSB first.
        /// </summary>
        public bool TDM_LJ_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the BCK clock edge generation to support alternate TDM protocols. 0 = positive, 1 = negative.
        /// </summary>
        public bool TDM_VALID_EDGE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the duration of the TDM_VALID pulse in BCK periods. To disable this alternate TDM mode, set both this register and TDM_VALID_PULSE_POS to 0.
        /// </summary>
        public int TDM_VALID_PULSE_LEN
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool PDM_NEG_FIRST
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the number of bit to sample in each TDM slot
        /// </summary>
        public int TDM_BIT_WIDTH
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets when in the BCK high region the TDM data bits are sampled. In BCK periods.
        /// </summary>
        public int TDM_DATA_LATCH_ADJ
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        #endregion


        #region DFilterControl1


        /// <summary>
        /// Disable the DC filter for DSD audio.
        /// </summary>
        public bool DISABLE_DSD_DC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, switches the mono data transmission from stereo to mono during a -60dB muted DSD input audio.
        /// </summary>
        public bool DISABLE_DSD_MUTE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, the ZALTERIO monitors the consistency of the WS clock edges with no glitches and switches to DSD mode after 16 clock edges and no glitches.
        /// </summary>
        public bool ENABLE_WS_MONITOR
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, the ZALTERIO monitors the consistency of BCK with a timer and switches to PCM mode after 16 consistent clock edges.
        /// </summary>
        public bool ENABLE_BCK_MONITOR
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// This sets the maximum value of BCK that will be accepted as appropriate for DSD 1-bit audio signals.
        /// </summary>
        public int BCK_TIMER_DIV
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion


        #region TDMControl

        /// <summary>
        /// Selects the TDM slot for channel-2 and v3 digital filter.
        /// </summary>
        public int TDM_CH2_SLOT_SEL
        {                       
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Selects the TDM slot for channel-1 and v2 digital fitler.
        /// </summary>
        public int TDM_CH1_SLOT_SEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Controls whether the TDM_VALID pulse begins with the MSB or the LSB. 0 = MSB, 1 = LSB.
        /// </summary>
        public int TDM_VALID_PULSE_POS
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the bit position in the WS frame to start counting the valid pulse.
        /// </summary>
        public bool TDM_VALID_PULSE_POS_MSB
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }


        #endregion


        #region SigmaDeltaControl2

        /// <summary>
        /// When 1, the CP_PDB is de-asserted when entering the mute state and re-asserted after muting is complete.
        /// </summary>
        public bool CP_PDB_ON_MUTE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, the DAC is forced to turn-off when muting DSD audio.
        /// </summary>
        public bool SYNC_DAC_ICG
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 1, it is possible to resynchronize the DOP operation of the DAC after any violation of the DOP protocol on ICK, WS, or FS. In this mode the DPLL will not be used.
        /// </summary>
        public bool DOP_CLK_RESYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 1, it is possible to resynchronize the volume filter updates after any PCM frame clock violation or power event.
        /// </summary>
        public bool VOL_THD_RESYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 1, it is possible to resynchronize the FIR IIR and NSMOD filter update after any sample LRCK violation or power event. This is ignored if DPLL_CLK_SEL = 1.
        /// </summary>
        public bool FIR_RESYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 1, it is possible to resynchronize the full frame clock of the DAC to LRCK after any sample LRCK violation or power event. This is ignored if DPLL_CLK_SEL = 1.
        /// </summary>
        public bool FS_RESYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, subtracts 2dB from the DSD outputs
        /// </summary>
        public bool DSD_2DB_DOWN
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// This sets the skew between NSMOD clock and the fs clock edge.
        /// </summary>
        public int FS_PHASE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        #endregion

        #region DFilterVolume1

        /// <summary>
        /// Volume for channel-1
        /// </summary>
        public int VOLUME1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Volume for channel-1 in db
        /// </summary>
        public double VOLUME1_DB
        {
            // Each register step is 0.5 dB of attenuation, so a register value of 40 shows as -20
            // dB.
            get => VOLUME1 * -0.5;
            // The division truncates toward zero. For example, -20.3 dB gives 40.6, which is
            // stored as 40 and reads back as -20 dB. A positive value gives a negative register
            // value.
            set => VOLUME1 = (int)(value / (-0.5));
        }

        #endregion

        #region DFilterVolume2

        /// <summary>
        /// Volume for channel-2
        /// </summary>
        public int VOLUME2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Volume for channel-2 in db
        /// </summary>
        public double VOLUME2_DB
        {
            // Same half-decibel steps as VOLUME1_DB. For example, a register value of 10 shows as
            // -5 dB.
            get => VOLUME2 * -0.5;
            // Truncated toward zero as in VOLUME1_DB.
            set => VOLUME2 = (int)(value / (-0.5));
        }


        #endregion


        #region DFilterConfig1

        /// <summary>
        /// Sets the step time between exponential decay updates for a pop-free volume up. Time is LRCK * (DAC_VOL_RATE_UP + 1)
        /// </summary>
        public int DAC_VOL_RATE_UP
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the step time between exponential decay updates for a pop-free volume down. Time is LRCK * (DAC_VOL_RATE_DOWN + 1)
        /// </summary>
        public int DAC_VOL_RATE_DOWN
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the step time between exponential decay updates for a quick volume transition. Time is LRCK * (DAC_VOL_RATE_FAST + 1)
        /// </summary>
        public int DAC_VOL_RATE_FAST
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// When 1, DAC_VOL_RATE_FAST is forced on all updates.
        /// </summary>
        public bool FORCE_VOLUME
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces PCM channel-1 data to be copied to channel-2 for the processing pipeline and output. Used for mono output audio.
        /// </summary>
        public bool DAC_USE_MONO_VOLUME
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When turned on, the muting state machine is engaged and the DAC processes the data at LRCK. When turned off, the automute circuit is reset to the RUN state and non-muted operation.
        /// </summary>
        public bool RUN_VOLUME
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, only one modulator is used and used IIR-1 filter coefficients.
        /// </summary>
        public bool MONO
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Reverses the polarity of channel-2 data in the signal pipeline.
        /// </summary>
        public bool DAC_INVERT_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Reverses the polarity of channel-1 data in the signal pipeline.
        /// </summary>
        public bool DAC_INVERT_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Mutes channel-2 data in the signal pipeline.
        /// </summary>
        public bool DAC_MUTE_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Mutes channel-1 data in the signal pipeline.
        /// </summary>
        public bool DAC_MUTE_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        #endregion


        #region DFilterConfig4

        /// <summary>
        /// When this is set to 1, the ZALTERIO automatically detects the available PCM or DSD input channels. If unselecting channels, need to do so after data stream halts.
        /// </summary>
        public bool AUTO_CH_DETECT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the 50us de-emphasis filter for 44.1kHz data inputs.
        /// </summary>
        public bool BYPASS_DEEMPH
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, enables the peak detect filter for delta-sigma modulator level monitoring.
        /// </summary>
        public bool PEAK_FILTER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Selects the de-emphasis filter approach. 0 = disabled, 1 = 44.1kHz, 2 = 48kHz, 3 = 32kHz
        /// </summary>
        public int SEL_DEEMPH
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Selects IIR filter roll-off shape 0 = Linear, 1 = Minimum, 2 = Apodizing
        /// </summary>
        public int FILTER_SHAPE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion


        #region DFilterConfig2 - 3

        /// <summary>
        /// These bits sets the IIR filter mux
        /// 
        /// 0x0: FILTER_SHAPE
        /// 0x1: 1/8
        /// 0x2: 1/16
        /// 0x3: 1/32
        /// 0x4: 1/64
        /// 0x5: 1/128
        /// 0x6: 3/64
        /// 0x7: 9/1024
        /// 0x8: 11/1024
        /// 0x9: 1/256
        /// 0xa: 1/512
        /// 0xb: 1/1024
        /// 0xc: 1/2048
        /// 0xd: 1/4096
        /// 0xe: 3/32768
        /// 0xf: 9/262144
        /// </summary>
        public int IIR_DITHER_SCALE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// These bits sets the IIR filter coefficient for IIR-2
        /// </summary>
        public int IIR2_BW
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// These bits sets the IIR filter coefficient for IIR-1
        /// </summary>
        public int IIR1_BW
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion

        #region DFilterConfig5

        /// <summary>
        /// Forces the IIR-1 dither to always round down
        /// </summary>
        public bool FORCE_ZERO
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces the ZALTERIO to round values from the dither block
        /// </summary>
        public bool FORCE_MID
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces the ZALTERIO to round up values for the dither block
        /// </summary>
        public bool FORCE_5050
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces the ZALTERIO to always round up
        /// </summary>
        public bool FORCE_HIGH
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the IIR-2 filter
        /// </summary>
        public bool BYPASS_IIR2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the IIR-1 filter
        /// </summary>
        public bool BYPASS_IIR1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the 4x interpolation filter
        /// </summary>
        public bool BYPASS_FIR4X
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the 2x interpolation filter
        /// </summary>
        public bool BYPASS_FIR2X
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region DFilterConfig6 - 7

        /// <summary>
        /// Controls the THD canceling feature for 2nd harmonic distortion for channel-1
        /// </summary>
        public Int16 THD_C2_CH1
        {
            // The cast keeps only the low 16 bits. A register value above 32767 shows as a
            // negative number.
            get => (Int16)DACGetProperty();
            // The Int16 value is widened to int with its sign kept, so -1 is passed on as -1.
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Controls the THD canceling feature for 3rd harmonic distortion for channel-1
        /// </summary>
        public Int16 THD_C3_CH1
        {
            get => (Int16)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Controls the THD canceling feature for 2nd harmonic distortion for channel-2
        /// </summary>
        public Int16 THD_C2_CH2
        {
            get => (Int16)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Controls the THD canceling feature for 3rd harmonic distortion for channel-2
        /// </summary>
        public Int16 THD_C3_CH2
        {
            get => (Int16)DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion


        #region DFilterConfig8

        /// <summary>
        /// When set to 1, the DAC ramps up from the most recent PCM input value after an auto mute period. When 0, the PCM input is reset to 0 after automute.
        /// </summary>
        public bool AUTOMUTE_RAMP_TO_GROUND
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// After leaving the RUN state, the adaptive automute circuit waits until the dynamic range enhancer indicates zero before ramping down the signal amplitude.
        /// </summary>
        public bool AUTOMUTE_WAIT_ON_DRE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 1, the adaptive automute circuit on channel-2 is enabled.
        /// </summary>
        public bool AUTOMUTE_EN_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// When set to 1, the adaptive automute circuit on channel-1 is enabled.
        /// </summary>
        public bool AUTOMUTE_EN_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 0, the adaptive automute feature is disabled.
        /// </summary>
        public int AUTOMUTE_TIME
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        /// <summary>
        /// Kept private so the panel only edits the level in decibels through AUTOMUTE_LEVEL_DB.
        /// </summary>
        private int AUTOMUTE_LEVEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Decibel value for AUTOMUTE_LEVEL
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                int value = AUTOMUTE_LEVEL;
                if (value <= 1)
                {
                    // A register value of 0 or 1 shows as -132 dB instead of taking the logarithm.
                    // The log of 0 is negative infinity, and 1 would give about -138.5 dB.
                    return -132;
                }
                else
                {
                    // Full scale is 2^23 (8388608). A register value of 8388 reads as
                    // 20·log10(8388/8388608), about -60 dB.
                    return 20d * Math.Log10(value / Math.Pow(2, 23));
                }
            }
            set
            {
                // Any value of -42 dB or above maps to 0xFFFF (65535). That value reads back as about -42.14
                // dB, not -42, because 65535/2^23 is just under 2^-7.
                if (value >= -42d)
                {
                    AUTOMUTE_LEVEL = 0xFFFF;
                }
                else
                {
                    // This is the inverse of the getter, truncated toward zero. For example, -60
                    // dB gives 0.001·8388608 = 8388.6, which is stored as 8388.
                    AUTOMUTE_LEVEL = (int)(Math.Pow(10, value / 20d) * Math.Pow(2, 23));
                }
            }
        }



        /// <summary>
        /// Kept private so the panel only edits the level in decibels through
        /// AUTOMUTE_OFF_LEVEL_DB.
        /// </summary>
        private int AUTOMUTE_OFF_LEVEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Decibel value for AUTOMUTE_OFF_LEVEL
        /// </summary>
        public double AUTOMUTE_OFF_LEVEL_DB
        {
            get
            {
                int value = AUTOMUTE_OFF_LEVEL;
                if (value <= 1)
                {
                    // Register values of 0 or 1 show as -132 dB, which avoids a logarithm of zero.
                    return -132;
                }
                else
                {
                    return 20d * Math.Log10(value / Math.Pow(2, 23));
                }
            }
            set
            {
                // Any value of -42 dB or above is clamped to 0xFFFF, which reads back as about
                // -42.14 dB. Only values below -42 dB are converted by formula.
                if (value >= -42d)
                {
                    AUTOMUTE_OFF_LEVEL = 0xFFFF;
                }
                else
                {
                    // Converted the same way as AUTOMUTE_LEVEL_DB, with full scale at 2^23. For
                    // example, -90 dB gives about 265.
                    AUTOMUTE_OFF_LEVEL = (int)(Math.Pow(10, value / 20d) * Math.Pow(2, 23));
                }
            }
        }


        #endregion



        #region DFilterConfig9

        /// <summary>
        /// Selects an 18dB gain in the modulator pipeline for channel-2
        /// </summary>
        public bool GAIN_18DB_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Selects an 18dB gain in the modulator pipeline for channel-1
        /// </summary>
        public bool GAIN_18DB_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set to 0, the DAC interpolates between updated PCM inputs during a soft ramp period. When set to 1, the DAC holds the current ramp value until the next PCM input is reached, and then continues the RAMP.
        /// </summary>
        public bool SOFT_RAMP_TYPE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the soft ramp up or ramp down time from zero to full scale. Time = LRCK * (SOFT_RAMP_TIME + 1)
        /// </summary>
        public int SOFT_RAMP_TIME
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion



        #region DFilterControl3

        /// <summary>
        /// Disables the dither on channel-1 for mono mode
        /// </summary>
        public bool IIR_DITHER_USE_MONO
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When 1, the delta-sigma modulator is run at LRCK speed instead of twice LRCK.
        /// </summary>
        public bool PDM_DISABLE_2X
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Inverts the dither on channel-2
        /// </summary>
        public bool NSMOD_DITHER_INVERT_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Inverts the dither on channel-1
        /// </summary>
        public bool NSMOD_DITHER_INVERT_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the default fall-back dither from a set of pseudo-random sequences. 0 = pattern A, 1 = pattern B, 2 = pattern C, 3 = pattern D, 4 = pattern E. Values 5-7 reserved.
        /// </summary>
        public int NSMOD_DITHER_SEL
        {
            get
            {
                // Register values above 4 never reach the view. Any such value is shown as 3.
                int val = DACGetProperty();
                if (val > 4)
                {
                    return 3;
                }
                else
                {
                    return val;
                }
            }
            // Writes go through unchanged, so values from 5 to 7 can still be stored even though
            // reads report them as 3.
            set => DACSetProperty(value);
        }


        #endregion


        #region DFilterControl4

        /// <summary>
        /// Disable dithering on the input of the delta-sigma modulator
        /// </summary>
        public bool DISABLE_IIR_DITHER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the default fall-back dither on dithering block at the delta-sigma modulator input. 0 = pattern B, 6 = pattern A inverted, 7 - 3 = 9,6, and 3 bit patterns, 8 = rectangular dither. Other values reserved.
        /// </summary>
        public int IIR_DITHER_SEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Disable dither at the output of the delta-sigma modulator
        /// </summary>
        public bool DISABLE_NSMOD_DITHER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enables 1/8th gain in the modulator pipeline
        /// </summary>
        public bool ENABLE_1OV8_GAIN_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enables clipping of values in >3, <-3 range in the delta-sigma modulator
        /// </summary>
        public bool ENABLE_NSMOD_CLIP
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypasses the dampening third order functions in the modulator pipeline
        /// </summary>
        public bool DISABLE_NSMOD_FB_FILTER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }


        #endregion


        #region DFilterControl2;

        /// <summary>
        /// Sets the relative scaling of the output of the dithering block for channel-2
        /// 
        /// -Full Scale when PDM disabled
        /// -1/4 for first channel when PDM enabled
        /// -1/16 for other channels when PDM enabled
        /// </summary>
        public int DITHER_SCALE_CH2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the relative scaling of the output of the dithering block for channel-1
        /// 
        /// -Full Scale when PDM disabled
        /// -1/4 for first channel when PDM enabled
        /// -1/16 for other channels when PDM enabled
        /// </summary>
        public int DITHER_SCALE_CH1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion


        #region Dre1

        /// <summary>
        /// If set and DRE_FORCE_LEVEL is set, forces the amp state indicated by DRE_FB_AMP_STATE_CH for channel-2
        /// </summary>
        public bool DRE_FORCE_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// If set and DRE_FORCE_LEVEL is set, forces the amp state indicated by DRE_FB_AMP_STATE_CH for channel-1
        /// </summary>
        public bool DRE_FORCE_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the qualified DRE amp mode for channel-2 sent to the operational amplifier feedback circuit (1.8V or 3.3V)
        /// </summary>
        public bool DRE_FB_AMP_STATE_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the qualified DRE amp mode for channel-1 sent to the operational amplifier feedback circuit (1.8V or 3.3V)
        /// </summary>
        public bool DRE_FB_AMP_STATE_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Set when dynamic range enhancement take effect instantly on volume max flag
        /// </summary>
        public bool DRE_INSTANT_CH12
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets when the NSMOD output dither is controlled by the DRE state machine
        /// </summary>
        public bool DRE_NSMOD_DITHER_DISABLE_CH12
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets when the IIR filter dither is controlled by the DRE state machine
        /// </summary>
        public bool DRE_FB_AMP_CTRL_CH12
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enables the dynamic range enhancement to consider volume attenuation
        /// </summary>
        public bool DRE_ATT_ENABLE_CH12
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }


        #endregion


        #region Dre3

        /// <summary>
        /// Implicitly private so it is only reached through DRE_GAIN1_DB.
        /// </summary>
        int DRE_GAIN1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Attenuation in db for DRE_GAIN1
        /// </summary>
        public double DRE_GAIN1_DB
        {
            get
            {
                // A register value of 0 shows as 0 dB, the same as a value of 1024. The logarithm
                // of zero is never taken.
                if (DRE_GAIN1 == 0)
                {
                    return 0;
                }

                // Unity gain is 2^10 (1024). A register value of 513 reads as about -6 dB.
                return 20d * Math.Log10(DRE_GAIN1 / Math.Pow(2, 10));
            }
            // The value is truncated toward zero. For example, -6 dB gives 0.501·1024 = 513.2,
            // which is stored as 513. Positive values give registers above 1024.
            set => DRE_GAIN1 = (int)(Math.Pow(10, value / 20d) * Math.Pow(2, 10));
        }


        /// <summary>
        /// Implicitly private so it is only reached through DRE_GAIN2_DB.
        /// </summary>
        int DRE_GAIN2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Attenuation for DRE_GAIN_2
        /// </summary>
        public double DRE_GAIN2_DB
        {
            get
            {
                if (DRE_GAIN2 == 0)
                {
                    return 0;
                }

                // Same scaling as DRE_GAIN1_DB, with unity at 1024.
                return 20d * Math.Log10(DRE_GAIN2 / Math.Pow(2, 10));
            }
            // Truncated the same way as DRE_GAIN1_DB. 0 dB stores 1024 and reads back as 0 dB.
            set => DRE_GAIN2 = (int)(Math.Pow(10, value / 20d) * Math.Pow(2, 10));
        }

        #endregion




        #region Dre4
        /// <summary>
        /// Implicitly private so it is only reached through DRE_ON_THRESH_DB.
        /// </summary>
        int DRE_ON_THRESH
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        /// <summary>
        /// DB value of DRE_ON_THRESH
        /// </summary>
        public double DRE_ON_THRESH_DB
        {
            get
            {
                // Register values of 0 or 1 show as a fixed -118 dB, which avoids a logarithm of
                // zero.
                if (DRE_ON_THRESH <= 1)
                {
                    return -118;
                }
                else
                {
                    // The reference is 2^20 and 2 dB is added on top. For example, a register
                    // value of 83 reads as 20·log10(83/1048576) + 2, about -80 dB.
                    return 20d * Math.Log10(DRE_ON_THRESH / Math.Pow(2, 20)) + 2d;
                }
            }
            // The 2 dB offset is removed before scaling, so this is the inverse of the getter. For
            // example, -80 dB gives 10^(-4.1)·2^20, about 83.3, which is stored as 83.
            set => DRE_ON_THRESH = (int)(Math.Pow(10, (value - 2d) / 20d) * Math.Pow(2, 20));
        }




        /// <summary>
        /// Implicitly private so it is only reached through DRE_OFF_THRESH_DB.
        /// </summary>
        int DRE_OFF_THRESH
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// DB value for DRE_OFF_THRESH
        /// </summary>
        public double DRE_OFF_THRESH_DB
        {
            get
            {
                if (DRE_OFF_THRESH <= 1)
                {
                    return -118;
                }
                else
                {
                    // Same scaling as DRE_ON_THRESH_DB: the reference is 2^20 plus 2 dB.
                    return 20d * Math.Log10(DRE_OFF_THRESH / Math.Pow(2, 20)) + 2d;
                }
            }
            // The inverse of the getter, truncated toward zero.
            set => DRE_OFF_THRESH = (int)(Math.Pow(10, (value - 2d) / 20d) * Math.Pow(2, 20));
        }




        #endregion


        #region DreControl1

        /// <summary>
        /// When set, the DREGAIN1 and DREGAIN2 attenuation from the state machine are ignored, and the DRE amp mode is reported as the state indicated by DRE_FB_AMP_STATE_CH[2:1]
        /// </summary>
        public bool DRE_FORCE_LEVEL
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// When set, the DRE amplifier state is based solely on DRE attenuation, and not on the difference in consecutive DRE attenuation.
        /// </summary>
        public bool DRE_FBAMP_IGNORE_DIFF_CH12
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }


        #endregion


        #region DreControl2


        /// <summary>
        /// When 1, the peak is held on minimum attenuation until underlying signal is below minumum off threshold.
        /// </summary>
        public bool MIN_PEAK
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Sets the exponential decay rate for the peak envelope detector
        /// </summary>
        public int DRE_DECAY_RATE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion



        #region Offset Adjust

        /// <summary>
        /// Forces a +/- post DAC offset for channel-1
        /// </summary>
        public Int16 DC_OFFSET1
        {
            // The low 16 bits are read as a signed offset, so a register value of 0xFFFF shows as
            // -1.
            get => (Int16)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Forces a +/- post DAC offset for channel-2
        /// </summary>
        public Int16 DC_OFFSET2
        {
            get => (Int16)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Sets the exponential decay rate for the offset update circuit
        /// </summary>
        public int DC_RAMP_RATE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }


        #endregion

        /// <summary>
        /// Implicitly private so it is only reached through MASTER_TRIM_DB.
        /// </summary>
        int MASTER_TRIM
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Master assymptotic trim in db
        /// </summary>
        public double MASTER_TRIM_DB
        {
            get
            {
                // A register value of 0 reads as 0 dB. Setting 0 dB writes that value back, so 0
                // dB survives a round trip.
                if (MASTER_TRIM == 0)
                {
                    return 0;
                }
                else
                {
                    // Unity is 2^8 (256). A register value of 128 reads as about -6 dB.
                    return 20d * Math.Log10(MASTER_TRIM / Math.Pow(2, 8));
                }
            }
            set
            {
                // Every value at or below -42 dB becomes register 1. That value reads back as
                // 20·log10(1/256), about -48.2 dB, not as the value that was entered.
                if (value <= -42)
                {
                    MASTER_TRIM = 1;
                }
                else if (value == 0)
                {
                    // 0 dB is written as register 0, not as 256. Both read as 0 dB.
                    MASTER_TRIM = 0;
                }
                else
                {
                    // Truncated toward zero. For example, -6 dB gives 0.501·256 = 128.3, which is
                    // stored as 128.
                    MASTER_TRIM = (int)(Math.Pow(10, value / 20d) * Math.Pow(2, 8));
                }
            }
        }

        #region Internal Methods

        /// <summary>
        /// The register is looked up by the name of the calling property through CallerMemberName.
        /// Every property that calls this must therefore be named exactly like its entry in
        /// DACRegisters. Renaming a property silently points it at a different register, or at
        /// none.
        /// </summary>
        private int DACGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register084Bank), typeof(DACRegisters), propName);
        }

        /// <summary>
        /// The register is chosen from the calling property's name, just as for reads. Only that
        /// name is raised as changed. When a setter runs through a private register property, such
        /// as the decibel wrappers do, the event carries the register's name and not the wrapper's.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The write goes to the register model first. Listeners then re-read the value that
            // was stored, so the screen shows what the model holds rather than the value that was
            // typed.
            _i2CRegisterModel.SetProperty(typeof(Register084Bank), typeof(DACRegisters), propValue,propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }


        #endregion
    }
}
