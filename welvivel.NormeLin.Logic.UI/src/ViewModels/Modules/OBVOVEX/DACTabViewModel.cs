using System;
using System.Linq;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using System.Collections.ObjectModel;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX
{
    public class DACTabViewModel : ViewModelBase
    {
        #region Setup

        private I2CRegisterModel _i2CRegisterModel;

        public DACTabViewModel()
        {
            // An I2CRegisterModel must be registered with the ServiceLocator before this view
            // model is created. All instances that resolve it share the register state.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #endregion

        #region I2S/TDM

        /// <summary>
        /// Defines whether input data is registered on positive edge of BCK or negative
        /// </summary>
        public Boolean DSD_NEGEDGE
        {
            // Convert.ToBoolean returns true for any nonzero value, and writes store 1 or 0
            // through Convert.ToByte. The other Boolean properties in this class follow the same
            // pattern.
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Defines whether the DAC generate the WS and BCK signals or not
        /// </summary>
        public Boolean DSD_MASTER_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Auto Master mode
        /// </summary>
        public Boolean ENABLE_MASTER_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// 0: TDM
        /// 1: I2S left and right channels
        /// 2: I2S left channel only
        /// 3: I2S right channel only
        /// </summary>
        public Int32 INPUT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 AUTO_INPUT_SELECT
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// set to 1 to divide the BCK by 2 to help meet some DAC WS timing
        /// </summary>
        public Boolean MASTER_BCK_DIV1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// idle value for WS
        /// </summary>
        public Boolean MASTER_WS_IDLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// 32 Bits for I2S / 64 Bits for TDM
        /// </summary>
        public Int32 MASTER_FRAME_LENGTH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// select between toggle or pulse for WS frame start, depending on the frame length
        /// </summary>
        public Boolean MASTER_WS_PULSE_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MASTER_WS_INVERT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MASTER_BCK_INVERT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// WS edge, aligned with start of TDM code T4 resync of WS once at start of every TDM FRAME
        /// Real-Time Sync
        /// </summary>
        public Boolean TDM_RESYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 MASTER_WS_SCALE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// selects the number of tdm reception channels
        /// </summary>
        public Int32 TDM_CH_NUM
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// selects left justified mode, MSB adjacent with WS edge
        /// </summary>
        public Boolean TDM_LJ_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// BCK trigger edge for TDM signal
        /// Must be set to negative edge BCK for TDM24
        /// </summary>
        public Boolean TDM_VALID_EDGE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// selects whether the BCK edge immediately after the frame sync is the valid edge or not
        /// </summary>
        public Int32 TDM_VALID_PULSE_LEN
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// 0: 16bit
        /// 1: 24bit
        /// 2: 32bit
        /// 3: 48bit
        /// </summary>
        public Int32 TDM_BIT_WIDTH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Chained Mode applies to TDM I2S/LJ, and also to I2S
        /// To use Chained Mode, attach the output of ES9018P or ES9019D DOUT to the input of MQA-CD DIN.
        /// In Master mode, LRCK and SCLK should still be driven to MQA-CD.
        ///
        /// For I2S operation at 32-bits, SMPTA should be set to 0x0B (64 clocks of BCK per frame)
        /// 					  at 24-bits, SMPTA should be set to 0x0F
        /// 					  at 16-bits, SMPTA should be set to 0x13
        /// </summary>
        public Boolean TDM_CHAIN_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public SByte TDM_DATA_LATCH_ADJ
        {
            // Sign-extends a 5-bit two's complement field. The cast to SByte keeps the low 8 bits,
            // the shift left by 3 moves field bit 4 into the sign bit, and the arithmetic shift
            // right copies that bit back down. For example, raw 31 gives 248, which is -8 as
            // SByte, and -8 >> 3 gives -1. Raw 15 gives 120, which stays 15. The result range is
            // -16 to 15.
            get { return (SByte)((SByte)(DACGetProperty() << 3) >> 3); }
            // Masking with 31 keeps the 5-bit two's complement pattern, so -1 is written as 31 and
            // -16 as 16. Values outside -16 to 15 wrap silently.
            set { DACSetProperty(value & 31); }
        }

        /// <summary>
        /// connects to wordclk watchdog counter, set high to enable monitor to count 32 cycles of BCK
        /// ouput pin HW_MUTE should toggle high if WS contains an invalid frequency
        /// </summary>
        public Boolean ENABLE_WS_MONITOR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean ENABLE_BCK_MONITOR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 BCK_TIMER_DIV
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        #endregion

        #region TDM

        /// <summary>
        /// the valid pulse position is measured from the WS edge to this BCK number
        /// </summary>
        public Int32 TDM_VALID_PULSE_POS
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// MSB of valid_pulse_pos, if message is longer than 32 clocks, this offset the register
        /// by 32 clocks of BCK
        /// </summary>
        public Boolean TDM_VALID_PULSE_POS_MSB
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 TDM_CH1_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH1_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH2_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH2_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH3_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH3_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH4_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH4_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH5_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH5_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH6_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH6_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH7_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH7_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH8_LINE_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 TDM_CH8_SLOT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        #endregion

        /// <summary>
        /// 0 = double rate
        /// 1 = at sync frequency
        /// </summary>
        public Boolean SYNC_DAC_CLK_DIV
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// allows DOP_CLK to be re-synchronized based on the WS or FS pulses.
        /// Internal DOP_CLK will always run the the requested frequencies and then re-synchronize, Max resync 0.5 DOP_CLK period
        // In modes 01 and 10 DOP_CLK will be aligned to WS.
        // In modes 11 the polarity of resync is controlled by register bit fs_phase.
        // FS_SYNC mode is used when the DAC is synchronized to and external clock signal in the System.
        /// if phase polarity is inverted then clock goes ahead of sync, when not it trails sync.
        /// </summary>
        public Boolean DOP_CLK_RESYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }


        /// <summary>
        /// enable jump points
        /// 	a.Reset out of full reset
        /// 	b.Reset from a soft command, such that the IIR bandwidth and FIR filter types do not effect the volume or thd calculations
        /// THD Zero Jump (after full reset)
        /// </summary>
        public Boolean VOL_THD_RESYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean FIR_RESYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// DAC is always capable of outputted at 8x the input sample rate.
        /// To get dsd sample of every byte input, select 8x as output rate, and to get samples on input sample times, select 2x as output rate.
        /// If jumping to 2x samples rate, DOP_CLK will run at some where around 330kHz.This will not only eliminate
        /// audio harmonics but Idle Tones from the NSMOD alogworm as well.Any time the output samples rate is changed,
        /// it will take 10 - 40 pop_clk periods to settel in to the new frequency
        /// </summary>
        public Boolean FS_RESYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// FSO polarity in sync mode
        /// </summary>
        public Int32 FS_PHASE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        private Int32 VOLUME1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME1_DB
        {
            // Each register count is a 0.5 dB step of attenuation. For example, 24 gives -12 dB
            // and 0 gives 0 dB.
            get { return VOLUME1 * -0.5; }
            set
            {
                // The cast truncates toward zero, so -12.3 dB gives 24.6, which is stored as 24
                // and reads back as -12 dB. A positive dB value produces a negative count.
                VOLUME1 = (Int32)(value / -0.5);
                // RUN_VOLUME is pulsed high then low only after the new level is stored, so the
                // pulse acts on the value just written. Putting the pulse before the volume write
                // would apply the old level.
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME2_DB
        {
            get { return VOLUME2 * -0.5; }
            set
            {
                VOLUME2 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME3
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME3_DB
        {
            get { return VOLUME3 * -0.5; }
            set
            {
                VOLUME3 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME4
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME4_DB
        {
            get { return VOLUME4 * -0.5; }
            set
            {
                VOLUME4 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME5
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME5_DB
        {
            get { return VOLUME5 * -0.5; }
            set
            {
                VOLUME5 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }


        private Int32 VOLUME6
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME6_DB
        {
            get { return VOLUME6 * -0.5; }
            set
            {
                VOLUME6 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME7
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME7_DB
        {
            get { return VOLUME7 * -0.5; }
            set
            {
                VOLUME7 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }

        private Int32 VOLUME8
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double VOLUME8_DB
        {
            get { return VOLUME8 * -0.5; }
            set
            {
                VOLUME8 = (Int32)(value / -0.5);
                RUN_VOLUME = true;
                RUN_VOLUME = false;
            }
        }
        
        public Int32 DAC_VOL_RATE_UP
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DAC_VOL_RATE_DOWN
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DAC_VOL_RATE_FAST
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Boolean FORCE_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_USE_MONO_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean RUN_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MONO_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MONO_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MONO_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean MONO_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_MUTE_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DAC_INVERT_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bypasses the 50usec and 15us filter in the IIR
        /// </summary>
        public Boolean BYPASS_DEEMPH
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Adds just a little boost at the cut-off freqency so use of deemphasis filter
        /// dosen't reduce output level.Has not effect on output.Output is gain 2x result of average of two
        /// input samples.Output is 1/2 input, a1 is 0 and a2 is .5.
        /// </summary>
        public Boolean PEAK_FILTER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 SEL_DEEMPH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Maps the raw 3-bit filter code to an index in FILTERS, which lists only the non-reserved
        /// codes in order, with "Reserved" at the end.
        /// </summary>
        public Int32 FILTER_SHAPE
        {
            get
            {
                Int32 filter = DACGetProperty();
                // Register codes 0, 1, 3, 6 and 7 map to indices 0, 1, 2, 3 and 4. The reserved
                // codes 2, 4 and 5 all map to index 5, "Reserved". Any other code is passed
                // through unchanged.
                switch (filter)
                {
                    case 3:
                        return filter - 1;
                    case 6:
                    case 7:
                        return filter - 3;
                    case 2:
                    case 4:
                    case 5:
                        return 5;
                    default:
                        return filter;
                }

            }
            set
            {
                // This is the inverse of the getter. Index 2 writes code 3, and indices 3 and 4
                // write codes 6 and 7.
                switch (value)
                {
                    case 2:
                        DACSetProperty(value + 1);
                        break;
                    case 3:
                    case 4:
                        DACSetProperty(value + 3);
                        break;
                    // Index 5 stands for several reserved codes, so it writes nothing and the
                    // register keeps its current code.
                    case 5:
                        break;
                    default:
                        DACSetProperty(value);
                        break;
                }

            }
        }

        /// <summary>
        /// A new collection is built on every get, so the order must stay in step with the index
        /// mapping in FILTER_SHAPE.
        /// </summary>
        public ObservableCollection<String> FILTERS
        {
            get
            {
                return new ObservableCollection<string>
                {
                    "Minimum phase",
                    "Linear phase apodizing",
                    "Linear phase fast roll-off low ripple",
                    "Minimum phase slow roll-off",
                    "Minimum phase slow roll-off low dispersion",
                    "Reserved"

                };
            }
        }

        public String FILTER_SHAPE_TOOLTIP
        {
            get
            {
                // The LineBreak tags are markup, so the text has to be shown by something that
                // renders them, not as a plain string.
                return "Selects the 8x interpolation FIR filter shape.<LineBreak/>\r\n" +
                    "            3'd0: Minimum phase (default)<LineBreak/>\r\n" +
                    "            3'd1: Linear phase apodizing<LineBreak/>\r\n" +
                    "            3'd2: Reserved<LineBreak/>\r\n" +
                    "            3'd3: Linear phase fast roll-off low ripple<LineBreak/>\r\n" +
                    "            3'd4: Reserved<LineBreak/>\r\n" +
                    "            3'd5: Reserved<LineBreak/>\r\n" +
                    "            3'd6: Minimum phase slow roll-off<LineBreak/>\r\n" +
                    "            3'd7: Minimum phase slow roll-off low dispersion<LineBreak/>";
            }
        }

        /// <summary>
        /// Amount of dither injected to the IIR
        /// Max value = 4095
        /// </summary>
        public Int32 IIR_DITHER_SCALE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Selects the cutoff frequencies of the second order FIR filters
        /// These filters are cascaded between the deemhasis filer and the 50uSec preemphasis filter
        /// </summary>
        public Int32 IIR2_BW
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Selects the cutoff frequencies of the 1st order FIR filters
        /// These filters are cascaded between the deemhasis filer and the 50uSec preemphasis filter
        /// </summary>
        public Int32 IIR1_BW
        {
            // Only register codes 3 to 5 are shown as indices 0 to 2. Every other code reads as 3.
            get
            {
                Int32 iirbw = DACGetProperty();
                if (iirbw >= 3
                    && iirbw <= 5)
                {
                    return iirbw - 3;
                }
                else
                {
                    return 3;
                }
            }
            set
            {
                // Only indices 0 to 2 are written, as codes 3 to 5. Index 3 and any other value
                // leave the register unchanged.
                if (value >= 0 && value <= 2)
                {
                    DACSetProperty(value + 3);
                }

            }
        }

        /// <summary>
        /// Output =1 set output to zero to mute the channel
        /// </summary>
        public Boolean FORCE_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// 0.5 force output to the DRE mid-point (useful only for debug).
        /// </summary>
        public Boolean FORCE_MID
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Mute only.  Do not return to center
        /// </summary>
        public Boolean FORCE_5050
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Forces output to 1. Only use this if the frequency of WS (left/right clock) matches
        /// the user master clock MCLK eg, WS = 98.8KHz with FS=98.8Mhz.
        /// </summary>
        public Boolean FORCE_HIGH
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bypasses IIR2 filter
        /// </summary>
        public Boolean BYPASS_IIR2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bypasses IIR1 filter
        /// </summary>
        public Boolean BYPASS_IIR1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bypasses 4x FIR filter
        /// </summary>
        public Boolean BYPASS_FIR4X
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bypasses 2x FIR filter
        /// </summary>
        public Boolean BYPASS_FIR2X
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int16 THD_C2_CH1357
        {
            // The Int32 from the model is narrowed to Int16, so a 16-bit field reads as signed.
            // For example, 65535 reads as -1.
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int16 THD_C3_CH1357
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int16 THD_C2_CH2468
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int16 THD_C3_CH2468
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Boolean AUTOMUTE_EN_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_EN_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Enable AUTOMUTE ramp to the hw_muteout value after automute  level is reached
        /// </summary>
        public Boolean AUTOMUTE_RAMP_TO_GROUND
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean AUTOMUTE_WAIT_ON_DRE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 AUTOMUTE_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        private Int32 AUTOMUTE_LEVEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// The level is linear full scale over 2^23, and the register holds level minus 1. Reads
        /// are clamped to the range -132 to -42 dB.
        /// </summary>
        public Double AUTOMUTE_LEVEL_DB
        {
            get
            {
                Int32 level = AUTOMUTE_LEVEL;
                // A raw value of 0 or 1 reads as the -132 dB floor, so the log is never taken of a
                // value near zero.
                if (level <= 1)
                {
                    return -132;
                }
                else if (level >= UInt16.MaxValue)
                {
                    return -42;
                }
                else
                {
                    // For example, raw 8387 gives 20*log10(8388/8388608), which is about -60.0 dB.
                    return 20 * Math.Log10(((level + 1) / Math.Pow(2, 23)));
                }
            }
            set
            {
                // Inputs of -42 dB or more are stored as 65535, the top of the range read back by
                // the getter.
                if (value >= -42)
                {
                    AUTOMUTE_LEVEL = UInt16.MaxValue;
                }
                else if (value <= -132)
                {
                    // Inputs of -132 dB or less are stored as 1, which reads back as -132 dB.
                    AUTOMUTE_LEVEL = 1;
                }
                else
                {
                    // For example, -60 dB gives 0.001*8388608 - 1 = 8387.6, which the cast
                    // truncates to 8387.
                    AUTOMUTE_LEVEL = (Int32)(Math.Pow(10, value / 20) * Math.Pow(2, 23) - 1);

                }

            }
        }

        private Int32 AUTOMUTE_OFF_LEVEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// This uses the same scale and clamps as AUTOMUTE_LEVEL_DB. For example, -60 dB is stored
        /// as 8387.
        /// </summary>
        public Double AUTOMUTE_OFF_LEVEL_DB
        {
            get
            {
                Int32 level = AUTOMUTE_OFF_LEVEL;
                if (level <= 1)
                {
                    return -132;
                }
                else if (level >= UInt16.MaxValue)
                {
                    return -42;
                }
                else
                {
                    return 20 * Math.Log10(((level + 1) / Math.Pow(2, 23)));
                }
            }
            set
            {
                if (value >= -42)
                {
                    AUTOMUTE_OFF_LEVEL = UInt16.MaxValue;
                }
                else if (value <= -132)
                {
                    AUTOMUTE_OFF_LEVEL = 1;
                }
                else
                {
                    AUTOMUTE_OFF_LEVEL = (Int32)(Math.Pow(10, value / 20) * Math.Pow(2, 23) - 1);

                }

            }
        }

        public Boolean SOFT_RAMP_TYPE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 SOFT_RAMP_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Enables the dithers before the non-saomple modulator of each DRE
        /// </summary>
        public Boolean NSMOD_DITHER_SEL_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_SEL_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Inverts the polarity of the pre-sample modulator NSMOD dithers
        /// </summary>
        public Boolean NSMOD_DITHER_INVERT_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean NSMOD_DITHER_INVERT_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Disables the dither added at the end of the IIR to prevent low level signals from being truncated when added to very small DC offsets
        /// </summary>
        public Boolean DISABLE_IIR_DITHER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Selects the dither signal (from the common dither generator) added at the output of the IIR/PEAK filters.
        /// </summary>
        public Int32 IIR_DITHER_SEL
        {
            // Codes 6 and 7 are both shown as 5, so reading the value and setting it back rewrites
            // 6 or 7 as 5.
            get
            {
                Int32 dithersel = DACGetProperty();
                if (dithersel == 6
                    || dithersel == 7)
                {
                    return 5;
                }

                return dithersel;
            }
            // The setter stores any value as given, without the mapping applied by the getter.
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Disables the dither that gets added at the outs of the non-sample modulators (should not be required in normal operation)
        /// </summary>
        public Boolean DISABLE_NSMOD_DITHER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// When 1, the gain in the feed from the FIR filters is adjusted to average the IIR and the FIR paths rather than sum their energies.This can be used to reduce the power output.
        /// </summary>
        public Boolean ENABLE_1OV8_GAIN_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// When 1, limits the non-sample modulator outputs to just + or - 1.2735, 1 0r 0. It can be used to ensure fBCK does not exceed 110MHZ give a VBAT = 1.35V when the unit it run to very high rates.
        /// OBSOLETE, REPLACED by 1_8_GAIN_MODE
        /// </summary>
        public Boolean ENABLE_NSMOD_CLIP
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Disables the low pass filter present in the NMSOD feedback path.
        /// </summary>
        public Boolean DISABLE_NSMOD_FB_FILTER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Used to select the path delay to equalise output to sigma aligment = notch settings.
        /// </summary>
        public Boolean USE_NOTCH_DELAY_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean USE_NOTCH_DELAY_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Scales the dither amplitude by dither_scale+1
        ///  dither_scale[11:0] <=> (dither_scale_chX + 1) / 4096)
        /// </summary>
        public Int32 DITHER_SCALE_CH2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH4
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH3
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH6
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH5
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH8
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DITHER_SCALE_CH7
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Fro use only in modes where IIR_dither_scale is 0 and one of dither_scale ch1-4
        /// is higher, as may apply when using all memory rate to get a very high rate for Class-D.
        /// </summary>
        public Boolean IIR_DITHER_USE_MONO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FBAMP_IGNORE_DIFF_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_FBAMP_IGNORE_DIFF_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_FBAMP_IGNORE_DIFF_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_FBAMP_IGNORE_DIFF_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Tracks the peak on the signal feeding the DRE and used the peak instead of the level to determined if the DRE should be switched off
        /// DRE Peal Env Detector set to 100us for BCK=12.288
        /// </summary>
        public Boolean MIN_PEAK
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_CTRL_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_CTRL_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_CTRL_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_CTRL_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_ATT_ENABLE_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_ATT_ENABLE_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_ATT_ENABLE_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_ATT_ENABLE_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_INSTANT_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_INSTANT_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_INSTANT_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_INSTANT_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_NSMOD_DITHER_DISABLE_CH78
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_NSMOD_DITHER_DISABLE_CH56
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_NSMOD_DITHER_DISABLE_CH34
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DRE_NSMOD_DITHER_DISABLE_CH12
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FB_AMP_STATE_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean DRE_FORCE_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        private Int16 DRE_GAIN1357
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// A raw value of 2^10 (1024) is unity gain, 0 dB. Raw values of 1023 and below read as 0
        /// dB.
        /// </summary>
        public Double DRE_GAIN1357_DB
        {
            get
            {
                Int16 gain = DRE_GAIN1357;
                if (gain <= 1023)
                {
                    return 0;
                }
                else
                {
                    // The maximum stored value, 32767, reads as 20*log10(32767/1024), about 30.1
                    // dB, because this getter has no upper clamp.
                    return 20 * Math.Log10(gain / Math.Pow(2, 10));
                }
            }
            set
            {
                // 30 dB and above is stored as Int16.MaxValue, 32767.
                if (value >= 30)
                {
                    DRE_GAIN1357 = Int16.MaxValue;
                }
                else if (value <= 0)
                {
                    // 0 dB and below is stored as 1023, which reads back as 0 dB.
                    DRE_GAIN1357 = 1023;
                }
                else
                {
                    // For example, 6 dB gives 1.995*1024, which is truncated to 2043. Inputs below
                    // 30 dB stay under 32767, so the Int16 cast does not wrap.
                    DRE_GAIN1357 = (Int16)(Math.Pow(10, value / 20) * Math.Pow(2, 10));
                }
            }
        }

        private Int16 DRE_GAIN2468
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Double DRE_GAIN2468_DB
        {
            get
            {
                Int16 gain = DRE_GAIN2468;
                if (gain <= 1023)
                {
                    return 0;
                }
                else if (gain >= Int16.MaxValue)
                {
                    return 30;
                }
                else
                {
                    return 20 * Math.Log10(gain / Math.Pow(2, 10));
                }
            }
            set
            {
                if (value >= 30)
                {
                    DRE_GAIN2468 = Int16.MaxValue;
                }
                else if (value <= 0)
                {
                    DRE_GAIN2468 = 1023;
                }
                else
                {
                    DRE_GAIN2468 = (Int16)(Math.Pow(10, value / 20) * Math.Pow(2, 10));
                }
            }
        }

        private Int32 DRE_ON_THRESH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// The threshold is linear over 2^20, plus a fixed 2 dB offset. Raw 2^20 therefore reads as
        /// 2 dB, and a raw value of 0 or 1 reads as the -118 dB floor.
        /// </summary>
        public Double DRE_ON_THRESH_DB
        {
            get
            {
                Int32 thresh = DRE_ON_THRESH;
                if (thresh <= 1)
                {
                    return -118;
                }
                else
                {
                    // Targetting at unity: 2dB offset
                    return 20 * Math.Log10(thresh / Math.Pow(2, 20)) + 2;
                }
            }
            // This is the inverse of the getter, with no clamping. For example, 2 dB stores
            // 1048576, and -118 dB stores 10^-6*2^20, which truncates to 1.
            set
            {
                // Targetting at unity: 2dB offset
                DRE_ON_THRESH = (Int32)(Math.Pow(10, (value - 2) / 20) * Math.Pow(2, 20));
            }
        }

        private Int32 DRE_OFF_THRESH
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// This uses the same 2^20 scale, 2 dB offset and -118 dB floor as DRE_ON_THRESH_DB.
        /// </summary>
        public Double DRE_OFF_THRESH_DB
        {
            get
            {
                Int32 thresh = DRE_OFF_THRESH;
                if (thresh <= 1)
                {
                    return -118;
                }
                else
                {
                    // Targetting at unity: 2dB offset
                    return 20 * Math.Log10(thresh / Math.Pow(2, 20)) + 2;
                }
            }
            set
            {
                // Targetting at unity: 2dB offset
                DRE_OFF_THRESH = (Int32)(Math.Pow(10, (value - 2) / 20) * Math.Pow(2, 20));
            }
        }

        public Boolean DRE_FORCE_LEVEL
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Int32 DRE_DECAY_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int16 DC_OFFSET1357
        {
            // As with the THD fields, the 16-bit field is read as signed. For example, 65535 reads
            // as -1.
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int16 DC_OFFSET2468
        {
            get { return (Int16)DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        public Int32 DC_RAMP_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }

        /// <summary>
        /// Increases the selected line by 2x
        /// </summary>
        public Boolean GAIN_18DB_CH8
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH6
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH4
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH7
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH5
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH3
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }

        public Boolean GAIN_18DB_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }


        /// <summary>
        /// Queries the register value from the register model
        /// </summary>
        /// <param name="propName">name of calling property</param>
        /// <returns>the current value of the register</returns>
        private Int32 DACGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            // Any other value on RUN_VOLUME's field is left low after each volume change, because
            // the pulse always ends with false.
            return _i2CRegisterModel.GetProperty(typeof(Register080Bank),
                typeof(DACRegisters), propName);
        }

        /// <summary>
        /// Sets the register value stored in the register model
        /// </summary>
        /// <param name="propValue">value to set</param>
        /// <param name="propName">name of calling property</param>
        private void DACSetProperty(Int32 propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            // The write goes to the shared register model first, so by the time PropertyChanged
            // fires, a getter re-reading the field sees the new value.
            _i2CRegisterModel.SetProperty(typeof(Register080Bank),
                typeof(DACRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }
    }
}
