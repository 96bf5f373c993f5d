/*
 * Presents the DAC register fields of one register bank as bindable properties for a settings tab.
 * Each property accessor passes its own name, filled in by CallerMemberName, to DACGetProperty or
 * DACSetProperty. Those methods read or write the field of that name through the I2CRegisterModel,
 * using the Register071Bank and DACRegisters types. Status flags go through ReadOnlyGetProperty
 * with ReadOnlyRegisters instead. Several raw integer fields are wrapped by double properties that
 * convert between decibels, or a reciprocal time, and the fixed-point register value. After each
 * write, change notification is raised for the written name, and also for the same name plus "_DB"
 * when such a public property exists, so a raw write refreshes its decibel view too.
 */
using GalaSoft.MvvmLight;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    public class DACTabViewModel: ViewModelBase
    {
        /// <summary>
        /// Register model resolved once in the constructor; every accessor in the class reads and
        /// writes through it.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        public DACTabViewModel()
        {    
            // Resolved at construction, so I2CRegisterModel has to be resolvable from the service
            // locator before this view model is created.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Volume Control
        /// <summary>
        /// The property name is the register field name passed to DACGetProperty, so renaming this
        /// or any other accessor property changes which field is read and written. It stays private
        /// and is reached through DAC_VOLUME1_DB.
        /// </summary>
        private int DAC_VOLUME1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// The raw value is a linear gain with 2^15 as full scale, shown as 20·log10(raw/32768).
        /// For example, raw 16384 reads as about -6.02 dB and raw 32767 as about -0.0003 dB.
        /// </summary>
        public double DAC_VOLUME1_DB
        {
            get 
            {
                // Zero is caught first because log10(0) is negative infinity; it is shown as -90
                // dB instead.
                if (DAC_VOLUME1 == 0)
                {
                    return -90;
                }
                double db = 20 * Math.Log10(((double)DAC_VOLUME1) / Math.Pow(2, 15));
                return db;
            }
            set
            {
                // Everything below -84 dB writes raw 0 instead of a tiny raw value. At -84 itself
                // the formula gives 10^-4.2·32768 ≈ 2.07, which is truncated to 2.
                if(value < -84) 
                {
                    DAC_VOLUME1 = 0;
                    return;
                }
                // Exactly 0 dB would compute 32768, one above the largest 15-bit value, so it is
                // written as 32767 instead.
                if(value == 0)
                {
                    DAC_VOLUME1 = 32767;
                    return;
                }
                // Other values are converted and truncated toward zero: -6 dB gives 16422.9, which
                // is written as 16422. Positive values are not capped here.
                DAC_VOLUME1 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 15));
            }
        }

        private int DAC_VOLUME2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Same conversion and limits as DAC_VOLUME1_DB, applied to the second channel's field.
        /// </summary>
        public double DAC_VOLUME2_DB
        {
            get
            {
                if (DAC_VOLUME2 == 0)
                {
                    return -90;
                }
                double db = 20 * Math.Log10(((double)DAC_VOLUME2) / Math.Pow(2, 15));
                return db;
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
                    DAC_VOLUME2 = 32767;
                    return;
                }
                DAC_VOLUME2 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 15));
            }
        }

        private int MIX_VOLUME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public double MIX_VOLUME_DB
        {
            get
            {
                // Zero reads as -84 dB here, not the -90 used by the DAC volumes.
                if (MIX_VOLUME == 0)
                {
                    return -84;
                }
                double db = 20 * Math.Log10(((double)MIX_VOLUME) / Math.Pow(2, 15));
                return db;
            }
            // There is no low cutoff: -100 dB computes 0.33 and truncates to 0, which then reads
            // back as -84 dB.
            set
            {
                // 0 dB and above is capped at 0x7fff, the largest 15-bit value. For example, -6 dB
                // writes 16422.
                MIX_VOLUME = Math.Min(0x7fff, (int)(Math.Pow(10, value / 20) * Math.Pow(2, 15)));
            }
        }
        #endregion

        #region Compensation Control
        /// <summary>
        /// The getter reinterprets the low 16 bits as signed, so in the default unchecked context a
        /// raw 0xFFFF reads as -1. The setter passes the short widened to int.
        /// </summary>
        public short THD_COMP_C2_CH1
        { 
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public short THD_COMP_C3_CH1
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public short THD_COMP_C2_CH2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public short THD_COMP_C3_CH2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        #endregion

        #region Control
        /// <summary>
        /// Flag fields: any nonzero raw value reads as true, and true or false is written as 1 or 0
        /// via Convert.ToByte.
        /// </summary>
        public bool DACR_TRIB_REG
        {
            get { return Convert.ToBoolean(DACGetProperty());  }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DACL_TRIB_REG
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool FORCE_DAC_TO_ZERO
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_OUTPUT_EN
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool PDM_DELAY
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DSD_NEGEDGE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool BYPASS_STAGE1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool BYPASS_STAGE2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool MONO_MODE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region Source Control
        /// <summary>
        /// Selector fields like this are passed through as raw integers; this class does no range
        /// check on them.
        /// </summary>
        public int INPUT_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int CH_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int WORD_SEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public bool POSEDGE_FRAME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public int BIT_START
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public bool ENABLE_DSD_SYNC
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DSD_FORCE0
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DSD_FORCE1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool MASTER_MODE_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool MASTER_DEC_BCK_INVERT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region Automute
        private int AUTOMUTE_LEVEL
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                // Zero is shown as -84 dB, which avoids log10(0).
                if(AUTOMUTE_LEVEL == 0)
                {
                    return -84;
                }
                double db = 20 * Math.Log10(((double)AUTOMUTE_LEVEL) / Math.Pow(2, 15));
                return db;
            }
            set
            {
                // No clamping at either end: -60 dB writes 0.001·32768 = 32.77, truncated to 32.
                AUTOMUTE_LEVEL = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 15));
            }
        }
        private int AUTOMUTE_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Reciprocal view of AUTOMUTE_TIME: 128·2^19 = 67108864 divided by the raw value. So raw
        /// 1024 reads as 65536, and writing 65536 stores 1024. Because this name ends in _DOUBLE
        /// rather than _DB, a write raises change notification only for AUTOMUTE_TIME.
        /// </summary>
        public double AUTOMUTE_TIME_DOUBLE
        {
            get 
            {
                // Raw 0 is not special-cased; floating-point division by zero yields positive
                // infinity rather than throwing.
                double time = (128* Math.Pow(2, 19)) / ((double)AUTOMUTE_TIME);

                return time;
            }
            set
            {
                // The result is truncated toward zero, so values that don't divide 67108864 evenly
                // round the stored count down. For example, 1000 stores 67108.
                AUTOMUTE_TIME = (int)((128 * Math.Pow(2, 19)) / value);
            }
        }
        #endregion

        #region Ramp Control
        public bool SOFT_RAMP_DIR
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool SEL_DAC_PATH
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool SOFT_RAMP_TYPE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public int SOFT_RAMP_TIME
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        #endregion

        #region Resampler/Dither Control
        /// <summary>
        /// Raw values 6 and 7 read back as 5 through the mapping in DACGetProperty; written values
        /// are passed on unchanged.
        /// </summary>
        public int OUT_NS_SEL
        {
            get { return DACGetProperty(); }
            set{ DACSetProperty(value); }
        }
        public bool DITHER_SEL
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool NSMOD_DITHER_DISABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region DWA Control
        public bool DWA_MODE_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DWA_MODE_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region DAC Select Control
        public bool DAC_SEL_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_SEL_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_INVERT_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_INVERT_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_USE_CH1_VOLUME
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_LATCH_VOLUME_B
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region DAC Mute
        public bool DAC_MUTE_CH2
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_MUTE_CH1
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region DAC Volume Rate
        public int DAC_VOL_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        #endregion

        #region DSD Control
        public bool DSD_PEAK_FILTER
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region DRE Control
        public bool USE_DRE_DC_OFFSET
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_DWA_ENGAGE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_ATT_ENABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_FB_AMP_DISABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_NSMOD_DITHER_DISABLE
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Public raw gain; writing it also refreshes DRE_GAIN1_DB through the _DB lookup in
        /// DACSetProperty.
        /// </summary>
        public int DRE_GAIN1
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Gain with 2^10 as unity, shown as 20·log10(raw/1024). So raw 2048 reads as about 6.02 dB
        /// and raw 512 as about -6.02 dB.
        /// </summary>
        public double DRE_GAIN1_DB
        {
            get 
            {
                // Zero reads as 0 dB, the same as raw 1024, so the decibel view alone cannot tell
                // those two apart.
                if(DRE_GAIN1 == 0)
                {
                    return 0;
                }
                double db = 20 * Math.Log10(((double)DRE_GAIN1) / Math.Pow(2, 10));
                return db;
            }
            set
            {
                // Truncated toward zero: 6 dB gives 10^0.3·1024 ≈ 2043.2, which is stored as 2043.
                DRE_GAIN1 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 10));
            }
        }
        public int DRE_GAIN2
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Same conversion as DRE_GAIN1_DB, applied to the second gain field.
        /// </summary>
        public double DRE_GAIN2_DB
        {
            get 
            {
                if (DRE_GAIN2 == 0)
                {
                    return 0;
                }
                double db = 20 * Math.Log10(((double)DRE_GAIN2) / Math.Pow(2, 10));
                return db;
            }
            set
            {
                DRE_GAIN2 = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 10));
            }
        }
        private int DRE_ON_THRESHOLD
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Threshold with 2^20 as full scale plus a fixed 2 dB offset: 20·log10(raw/1048576) + 2.
        /// Raw 1048576 reads as 2 dB, and raw 2 as about -112.4 dB.
        /// </summary>
        public double DRE_ON_THRESHOLD_DB
        {
            get
            {
                // Raw 0 and raw 1 both read as -118. Raw 0 would give negative infinity, and raw 1
                // would compute about -118.4.
                if(DRE_ON_THRESHOLD <= 1)
                {
                    return -118;
                }
                double db = 20 * Math.Log10(((double)DRE_ON_THRESHOLD) / Math.Pow(2, 20)) + 2;
                return db;
            }
            set
            {
                // The setter removes the 2 dB offset before converting: -40 dB gives
                // 10^-2.1·1048576 ≈ 8329.3, which is stored as 8329.
                DRE_ON_THRESHOLD = (int)(Math.Pow(10, (value - 2) / 20) * Math.Pow(2, 20));
            }
        }
        /// <summary>
        /// Public raw field, unlike DRE_ON_THRESHOLD, so it can be bound directly; writing it
        /// refreshes DRE_OFF_THRESHOLD_DB as well.
        /// </summary>
        public int DRE_OFF_THRESHOLD
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        /// <summary>
        /// Same conversion and -118 floor as DRE_ON_THRESHOLD_DB.
        /// </summary>
        public double DRE_OFF_THRESHOLD_DB
        {
            get 
            {
                if(DRE_OFF_THRESHOLD <= 1)
                {
                    return -118;
                }
                double db = 20 * Math.Log10(((double)DRE_OFF_THRESHOLD) / Math.Pow(2, 20)) + 2;
                return db;
            }
            set
            {
                DRE_OFF_THRESHOLD = (int)(Math.Pow(10, (value - 2) / 20) * Math.Pow(2, 20));
            }
        }
        public int DRE_DECAY_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public bool DRE_INSTANT
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool FORCE_5050
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool FORCE_HIGH
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool DEM_DIFF
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        public bool FORCE_MID
        {
            get { return Convert.ToBoolean(DACGetProperty()); }
            set { DACSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// The short cast sign-extends the low 16 bits before they are returned as int, so raw
        /// 0xFFF0 reads as -16. The setter writes the int as given.
        /// </summary>
        public int DRE_DC_OFFSET1
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DRE_DC_OFFSET2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DC_OFFSET1
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DC_OFFSET2
        {
            get { return (short)DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        public int DC_RAMP_RATE
        {
            get { return DACGetProperty(); }
            set { DACSetProperty(value); }
        }
        #endregion

        #region Read Only Properties
        /// <summary>
        /// Status flags read through the read-only register type. These properties have no setters,
        /// and nothing in their getters raises change notification.
        /// </summary>
        public bool SS_FULL_RAMP_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_DRE_DETECT2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_DRE_DETECT1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_AUTOMUTE2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_AUTOMUTE1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_VOL_MIN2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_VOL_MIN1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DOP_VALID_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public bool SS_FULL_RAMP_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_DRE_DETECT2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_DRE_DETECT1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_AUTOMUTE2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_AUTOMUTE1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_VOL_MIN2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DAC_VOL_MIN1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        public bool DOP_VALID_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }
        #endregion

        #region DAC GetProperties
        /// <summary>
        /// Reads the field named after the calling property from the DAC register type of the bank.
        /// The compiler fills in propName from the caller; passing null explicitly would make
        /// propName.Equals throw.
        /// </summary>
        private int DACGetProperty([CallerMemberName]string propName = null)
        {
            int value = _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(DACRegisters), propName, 0);

            // OUT_NS_SEL is the only field with a value mapping on read: raw 6 and 7 are reported
            // as 5, and every other value is returned as read.
            if(propName.Equals("OUT_NS_SEL"))
            {
                switch(value)
                {
                    case 6:
                        {
                            return 5;
                        }
                    case 7:
                        {
                            return 5;
                        }
                    default:
                        {
                            return value;
                        }
                }
            }

            return value;
        }
        /// <summary>
        /// Writes the field named after the calling property, then raises notifications for it.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(DACRegisters), propValue, propName, true, 0);

            // Notification comes after the write, so bindings that re-read the property get the
            // new value.
            RaisePropertyChanged(propName);
            // The reflection lookup searches public properties, so private raw fields still find
            // their public decibel wrappers. For example, a DAC_VOLUME1_DB write goes through
            // DAC_VOLUME1, which raises both DAC_VOLUME1 and DAC_VOLUME1_DB. Names without a
            // matching _DB property raise just one notification.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        /// <summary>
        /// Same bank as DACGetProperty, but it uses the ReadOnlyRegisters type and applies no value
        /// mapping.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(ReadOnlyRegisters), propName, 0);
        }
        /// <summary>
        /// Writes through the ReadOnlyRegisters type and raises only the plain name; there is no
        /// _DB lookup.
        /// </summary>
        private void ReadOnlySetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(ReadOnlyRegisters), propValue, propName, true, 0);

            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
