/*
 * Presents the fields of one register bank of a DAC as bindable properties for a settings tab, and
 * reads and writes them through an I2CRegisterModel taken from the service locator. Each property
 * passes its own name, by CallerMemberName, to DACGetProperty or DACSetProperty. Those methods
 * look up the field of that name under Register081Bank and DACRegisters, so a property name must
 * match a register field name exactly. Several raw integers are private and are wrapped by public
 * properties that convert between fixed-point values and decibels. A write to a raw value also
 * raises change notification for its _DB companion. Status flags are read the same way from
 * ReadOnlyRegisters.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    public class DACTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Every read and write in this class goes through this one model instance.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;


        public DACTabViewModel()
        {
            // Resolved once, at construction, so the container must be able to supply an
            // I2CRegisterModel before this view model is created.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region DAC

        /// <summary>
        /// Raw fixed-point gain where 32768 (2^15) would be unity. It is private so bindings use
        /// DAC_VOLUME1_DB, but its name still reaches DACGetProperty through CallerMemberName and
        /// so must match the register field.
        /// </summary>
        private int DAC_VOLUME1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public double DAC_VOLUME1_DB
        {
            get
            {
                // Zero has no logarithm, so it is shown as -90 dB. The setter's floor is -84, so
                // writing -85 stores 0, which reads back as -90.
                if (DAC_VOLUME1 == 0) 
                    return -90.0;

                // Example: raw 16384 is 16384 / 32768 = 0.5, and 20 × log10(0.5) ≈ -6.02 dB.
                return 20 * Math.Log10((double)DAC_VOLUME1 / Math.Pow(2.0, 15.0));
            }

            set 
            {
                // Every level below -84 dB is written as raw 0.
                if(value < -84)
                {
                    DAC_VOLUME1 = 0;
                    return;
                }

                // Exactly 0 dB would give 1.0 × 32768 = 32768, one past 0x7fff, so 0x7fff is
                // stored instead.
                if (value == 0)
                {
                    DAC_VOLUME1 = 0x7fff;
                    return;
                }

                // Truncates toward zero. Example: -6 dB gives 10^(-0.3) × 32768 ≈ 16422.9, stored
                // as 16422, which reads back as about -6.0 dB.
                DAC_VOLUME1 = (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 15.0));
            }
        }

        private int DAC_VOLUME2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Same encoding and limits as DAC_VOLUME1_DB; see it for the worked numbers.
        /// </summary>
        public double DAC_VOLUME2_DB
        {
            get
            {
                if (DAC_VOLUME2 == 0)
                    return -90.0;

                return 20 * Math.Log10((double)DAC_VOLUME2 / Math.Pow(2.0, 15.0));
            }

            set
            {
                if (value < -84)
                {
                    DAC_VOLUME2 = 0;
                    return;
                }

                if (value == 0)
                {
                    DAC_VOLUME2 = 0x7fff;
                    return;
                }

                DAC_VOLUME2 = (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 15.0));
            }
        }
        private int MIX_VOLUME
        {
            get => (DACGetProperty());
            set => DACSetProperty(value);
        }

        public double MIX_VOLUME_DB
        {
            get 
            { 
                // Raw zero is shown as -84 dB here, not the -90 used by the two DAC volumes.
                if(MIX_VOLUME == 0)
                {
                    return -84.0;
                }

                return 20 * Math.Log10((double)MIX_VOLUME / Math.Pow(2, 15));
            }

            set 
            { 
                // Written with no floor. 0 dB and above is capped at 0x7fff, the largest 15-bit
                // value. For example, -12 dB gives 0.2512 × 32768 = 8231.
                MIX_VOLUME = Math.Min(0x7fff, (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 15.0)));
            }
        }

        /// <summary>
        /// Signed coefficient. The getter reads the low 16 bits as a short, so raw 0xFFFF shows as
        /// -1, and the setter passes the short widened to int, which keeps its sign.
        /// </summary>
        public short THD_COMP_C2_CH1
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public short THD_COMP_C3_CH1
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public short THD_COMP_C2_CH2
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public short THD_COMP_C3_CH2
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Single-bit flags follow this pattern throughout: any nonzero raw value reads as true,
        /// and a write sends 1 or 0.
        /// </summary>
        public bool DACR_TRI_REG
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DACL_TRI_REG
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_BCK_WS_MONITOR
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_DAC_TO_ZERO
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_OUTPUT_EN
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool PDM_NEGEDGE_FIRST
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DSD_NEGEDGE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool BYPASS_STAGE1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool BYPASS_STAGE2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MONO_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Multi-bit selector passed through as a plain integer, with no range check in this class.
        /// </summary>
        public int INPUT_SEL
        {
            get => (DACGetProperty());
            set => DACSetProperty(value);
        }

        public int CH_SEL
        {
            get => (DACGetProperty());
            set => DACSetProperty(value);
        }

        public int WORD_SEL
        {
            get => (DACGetProperty());
            set => DACSetProperty(value);
        }

        public bool POSEDGE_FRAME
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_4CH_TDM
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public int BIT_START
        {

            get =>DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool ENABLE_DSD_SYNC
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DSD_FORCE0
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DSD_FORCE1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_MODE_ENABLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MASTER_DEC_BCK_INVERT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        private int AUTOMUTE_LEVEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Uses the same 32768 scale as the volumes, but with its own limits: 0 dB maps to 0x7fff,
        /// and anything below -90 maps to 0.
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                // Checked before the zero case, so 0x7fff and above show as exactly 0 dB and not
                // as the ≈ -0.0003 dB the formula would give. This matches what the setter stores
                // for 0.
                if (AUTOMUTE_LEVEL >= 0x7fff) 
                    return 0;

                // Zero shows as -96 dB, while the setter sends everything below -90 to 0, so
                // writing -91 reads back as -96.
                if (AUTOMUTE_LEVEL == 0) 
                    return -96;

                return 20 * Math.Log10((double)AUTOMUTE_LEVEL / Math.Pow(2.0, 15.0));
            }

            set
            {
                if(value == 0)
                {
                    AUTOMUTE_LEVEL = 0X7FFF;
                    return;
                }

                else if(value < -90)
                {
                    AUTOMUTE_LEVEL = 0;
                    return;
                }

                // Example: -60 dB gives 0.001 × 32768 = 32.768, stored as 32.
                AUTOMUTE_LEVEL = (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 15.0));
            }
        }

        private int AUTOMUTE_TIME
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public double AUTOMUTE_TIME_DOUBLE
        {
            // Inverse relation with the constant 128 × 2^19 = 67108864: raw 65536 shows as 1024.
            // Raw 0 is divided as a double, so it shows as positive infinity and does not throw.
            get =>((128.0 * Math.Pow(2.0, 19)) / AUTOMUTE_TIME);
            // Inverts the same formula and truncates. Example: 1000 gives 67108.864, stored as
            // 67108. A larger value here gives a smaller raw value.
            set => AUTOMUTE_TIME = (int)((128.0 * Math.Pow(2.0, 19)) / value);
        }

        public bool SOFT_RAMP_DIR
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool SEL_DAC_PATH
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool SOFT_RAMP_TYPE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public int SOFT_RAMP_TIME
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public int DITHER_SCALE
        {
            get => (DACGetProperty());
            set => DACSetProperty(value);
        }

        public bool USE_NOTCH_DELAY
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_1OV8_GAIN_MODE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_NSMOD_CLIP
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_NSMOD_FB_FILTER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_IIR_DITHER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Reads go through DACGetProperty's remap of 6 and 7. Writes are sent unchanged, because
        /// the remap applies only on read.
        /// </summary>
        public int OUT_NS_SEL
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool DITHER_SEL
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool NSMOD_DITHER_DISABLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DWA_MODE_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DWA_MODE_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_SEL_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_SEL_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_INVERT_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_INVERT_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_USE_CH1_VOLUME
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_LATCH_VOLUME_B
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_MUTE_CH2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DAC_MUTE_CH1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public int DAC_VOL_RATE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool DSD_PEAK_FILTER
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool USE_DRE_DC_OFFSET
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DRE_DWA_ENGAGE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DRE_ATT_ENABLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DRE_FB_AMP_DISABLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DRE_NSMOD_DITHER_DISABLE
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Fixed-point gain with 1024 (2^10) as unity, so 0 dB is raw 1024.
        /// </summary>
        private int DRE_GAIN1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public double DRE_GAIN1_DB
        {
            get
            {
                // Raw 0 is shown as 0 dB, the same as raw 1024, because the logarithm of zero is
                // undefined.
                if (DRE_GAIN1 == 0)
                    return 0.0;

                return 20 * Math.Log10((double)DRE_GAIN1 / Math.Pow(2.0, 10.0));
            }

            set
            {
                // Truncating conversion. Example: +6 dB gives 1.9953 × 1024 ≈ 2043.2, stored as
                // 2043. -6 dB gives about 513.2, stored as 513.
                DRE_GAIN1 = (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 10.0));
            }
        }

        private int DRE_GAIN2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Same encoding as DRE_GAIN1_DB, with 1024 as unity.
        /// </summary>
        public double DRE_GAIN2_DB
        {
            get
            {
                if (DRE_GAIN2 == 0)
                    return 0.0;

                return 20 * Math.Log10((double)DRE_GAIN2 / Math.Pow(2.0, 10.0));
            }

            set
            {
                DRE_GAIN2 = (int)(Math.Pow(10.0, value / 20.0) * Math.Pow(2.0, 10.0));
            }
        }


        /// <summary>
        /// Level on a 2^20 (1048576) scale. The _DB view adds a fixed 2 dB on read and removes it
        /// on write.
        /// </summary>
        private int DRE_ON_THRESHOLD
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public double DRE_ON_THRESHOLD_DB
        {
            get
            {
                // Raw 0 and raw 1 both show as -118 dB. By the formula, raw 1 would come to about
                // -118.4 dB, and 0 has no logarithm.
                if (DRE_ON_THRESHOLD <= 1)
                    return -118.0;

                return 20 * Math.Log10((double)DRE_ON_THRESHOLD / Math.Pow(2.0, 20.0)) + 2.0;
            }

            set
            {
                // Example: -60 dB minus 2 is -62, and 10^(-3.1) × 1048576 ≈ 832.9, stored as 832,
                // which reads back as about -60.01 dB.
                DRE_ON_THRESHOLD = (int)(Math.Pow(10.0, (value - 2.0) / 20.0) * Math.Pow(2.0, 20.0));
            }
        }

        private int DRE_OFF_THRESHOLD
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Same scale, offset and floor as DRE_ON_THRESHOLD_DB.
        /// </summary>
        public double DRE_OFF_THRESHOLD_DB
        {
            get
            {
                if (DRE_OFF_THRESHOLD <= 1)
                    return -118.0;

                return 20 * Math.Log10((double)DRE_OFF_THRESHOLD / Math.Pow(2.0, 20.0)) + 2.0;
            }

            set
            {
                DRE_OFF_THRESHOLD = (int)(Math.Pow(10.0, (value - 2.0) / 20.0) * Math.Pow(2.0, 20.0));
            }
        }

        public int DRE_DECAY_RATE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool DRE_INSTANT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_5050
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_HIGH
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool DEM_DIFF
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_MID
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Declared int but read through a short, so the register shows as a signed value in
        /// -32768..32767. Writes pass the int as given.
        /// </summary>
        public int DRE_DC_OFFSET1
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public int DRE_DC_OFFSET2
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public int DC_OFFSET1
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public int DC_OFFSET2
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public int DC_RAMP_RATE
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Signed 16-bit scale factor, read and written like the THD_COMP coefficients.
        /// </summary>
        public short CROSSTALK_SCALE_CH1
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        public short CROSSTALK_SCALE_CH2
        {
            get => (short)DACGetProperty();
            set => DACSetProperty(value);
        }

        /// <summary>
        /// Raw channel volume with no dB companion, so a write raises change notification for this
        /// name only.
        /// </summary>
        public int VOLUME_CH1
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public int VOLUME_CH2
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public int VOLUME_CH3
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public int VOLUME_CH4
        {
            get => DACGetProperty();
            set => DACSetProperty(value);
        }

        public bool MONO_INT2_RIGHT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MONO_INT2
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MONO_INT1_RIGHT
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        public bool MONO_INT1
        {
            get => Convert.ToBoolean(DACGetProperty());
            set => DACSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region Readonly
        /// <summary>
        /// Status bits read from ReadOnlyRegisters in the same bank, where any nonzero value reads
        /// as true. These properties have no setters.
        /// </summary>
        public bool SS_FULL_RAMP_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_DRE_DETECT2_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_DRE_DETECT1_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_AUTOMUTE2_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_AUTOMUTE1_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_VOL_MIN2_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_VOL_MIN1_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DOP_VALID_STATE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool SS_FULL_RAMP_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_DRE_DETECT2_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_DRE_DETECT1_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_AUTOMUTE2_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_AUTOMUTE1_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_VOL_MIN2_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DAC_VOL_MIN1_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }

        public bool DOP_VALID_SOURCE
        {
            get => Convert.ToBoolean(ReadOnlyGetProperty());
        }
        #endregion


        /// <summary>
        /// Shared getter. The caller's property name selects the field in DACRegisters within
        /// Register081Bank, so every property that calls it needs a DACRegisters field of the same
        /// name.
        /// </summary>
        private int DACGetProperty([CallerMemberName] string propName = null) 
        {
            int data = _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(DACRegisters), propName);

            //OUT_NS_SEL values 6 and 7 are reported as 5
            if(propName.Equals(nameof(OUT_NS_SEL)))
            {
                switch (data)
                {
                    case 6:
                    case 7:
                        return 5;
                    default:
                        return data;
                }
            }

            return data;
        }

        /// <summary>
        /// Writes the field first and then raises PropertyChanged, so bound getters that re-read on
        /// the notification see the new value. It also notifies name + "_DB" when the class has a
        /// public property with that suffix, which is how a write to a private raw value such as
        /// DAC_VOLUME1 refreshes DAC_VOLUME1_DB.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName] string propName = null) 
        {
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(DACRegisters), propValue, propName, true);
            RaisePropertyChanged(propName);
            // Example: setting DAC_VOLUME1 raises DAC_VOLUME1 and then DAC_VOLUME1_DB. Setting
            // VOLUME_CH1 finds no VOLUME_CH1_DB and raises only VOLUME_CH1.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        /// <summary>
        /// Same lookup as DACGetProperty but against ReadOnlyRegisters, with no value remapping.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propName);
        }

        /// <summary>
        /// Writes a field under ReadOnlyRegisters and notifies only that name, without the _DB
        /// companion check.
        /// </summary>
        private void ReadOnlySetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propValue, propName, true);
            RaisePropertyChanged(propName);
        }
    }
}
