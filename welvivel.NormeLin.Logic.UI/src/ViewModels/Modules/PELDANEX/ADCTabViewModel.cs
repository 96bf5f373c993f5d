/*
 * Exposes the ADC fields of Register086Bank as bindable typed properties, each backed by the
 * I2CRegisterModel resolved at construction. Every accessor calls ADCGetProperty or
 * ADCSetProperty, which pass the calling property's name (captured by CallerMemberName) with
 * typeof(ADCRegisters) and 0, so a property's name is what selects its field. Bool properties read
 * any nonzero field as true and write 1 or 0. The _DB properties convert between decibels and a
 * raw field, and they write only through that raw property, whose setter then raises change notice
 * for both names.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
   public class ADCTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The one model instance behind every read and write in this view model, set once in the
        /// constructor.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public ADCTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region ADC_TPDF_VOL

        #region Bools

        #region TPDF_ENABLE

        /// <summary>
        /// Convert.ToBoolean reads any nonzero stored value as true, and Convert.ToByte writes true
        /// as 1 and false as 0; every bool property in this class follows the same pattern.
        /// </summary>
        public bool TPDF_ENABLE
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BYPASS_FIR2X

        public bool ADC_BYPASS_FIR2X
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BYPASS_FIR4X

        public bool ADC_BYPASS_FIR4X
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BYPASS_IIR3

        public bool ADC_BYPASS_IIR3
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BYPASS_IIR2

        public bool ADC_BYPASS_IIR2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BYPASS_IIR1

        public bool ADC_BYPASS_IIR1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CH1_AVR

        public bool CH1_AVR
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region MONO_MODE

        public bool MONO_MODE
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #endregion

        #region ADC_DATA_SCALE_CH2

        /// <summary>
        /// Int fields pass through unchanged in both directions, and no range is checked here
        /// before the value goes to the model.
        /// </summary>
        public int ADC_DATA_SCALE_CH2
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region ADC_DATA_SCALE_CH1

        public int ADC_DATA_SCALE_CH1
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #endregion

        #region ADC_DC_BLOCK

        #region Bools

        #region ADC_SELECT_DC_BLOCKING_CH2

        public bool ADC_SELECT_DC_BLOCKING_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_SELECT_DC_BLOCKING_CH1

        public bool ADC_SELECT_DC_BLOCKING_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_ENABLE_DC_BLOCKING_CH2

        public bool ADC_ENABLE_DC_BLOCKING_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_ENABLE_DC_BLOCKING_CH1

        public bool ADC_ENABLE_DC_BLOCKING_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #endregion

        #endregion

        #region ADC_PEAK_DETECT

        #region ADC_LOCK_PEAK

        #region Bools

        public bool ADC_LOCK_PEAK
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_DECAY_RATE
        
        public int ADC_DECAY_RATE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region ADC_ENABLE_PEAK_DETECT_CH2

        public bool ADC_ENABLE_PEAK_DETECT_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_ENABLE_PEAK_DETECT_CH1

        public bool ADC_ENABLE_PEAK_DETECT_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #endregion

        #region ADC_CLIP_LEVEL_CH1

        /// <summary>
        /// this is a hex value between 0x01 and 0xFF,
        /// 20*log10(CLIP_LEVEL_CH1 /  2^8) gives the dB based equivalent clip level
        /// </summary>
        public byte ADC_CLIP_LEVEL_CH1
        {
            // The cast narrows the model's int to a byte, and the setter widens the byte back to
            // int.
            get { return (byte)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        /// <summary>
        /// Decibel view of ADC_CLIP_LEVEL_CH1, clamped to -48 dB .. 0 dB; a written value is stored
        /// as a raw byte and read back from it, so it returns rounded to the byte's step.
        /// </summary>
        public double ADC_CLIP_LEVEL_CH1_DB
        {
            get
            {
                // Shifting moves the byte into the high half of a 16-bit value, so raw 128 becomes
                // 32768 and raw 255 becomes 65280.
                ushort l_adc_clip_level_ch1 = (ushort)(ADC_CLIP_LEVEL_CH1 << 8);

                // Raw 0 and 1 shift to 0 and 256, and both read as the -48 dB floor.
                if(l_adc_clip_level_ch1 <= 256)
                {
                    return -48.0;
                }
                else if (l_adc_clip_level_ch1 >= UInt16.MaxValue - 255)
                {
                    // Only raw 255 reaches this branch, since it shifts to exactly UInt16.MaxValue
                    // - 255 = 65280, so full scale reads as 0 dB.
                    return 0.0;
                }
                else
                {
                    // Ratio against 65535: raw 128 gives 20*log10(32768/65535), about -6.02 dB.
                    return 20.0 * Math.Log10((double)l_adc_clip_level_ch1 / ((Math.Pow(2, 16))- 1.0));
                }
            }
            set
            {
                // The setter mirrors the getter's limits, storing raw 1 at -48 dB or below and 255
                // at 0 dB or above.
                if (value <= -48)
                {
                    ADC_CLIP_LEVEL_CH1 = 1;
                }
                else if (value >= 0.0)
                {
                    ADC_CLIP_LEVEL_CH1 = byte.MaxValue;
                }
                else
                {
                    // Linear gain times 256, truncated by the byte cast: -6.02 dB gives about
                    // 0.5*256 = 128, and -20 dB gives 25.6, stored as 25, which reads back as
                    // about -20.21 dB.
                    ADC_CLIP_LEVEL_CH1 = (byte)(Math.Pow(10, (value / 20.0))  * Math.Pow(2, 8));
                }
            }
        }

        #endregion

        #region ADC_CLIP_LEVEL_CH2

        /// <summary>
        /// Same encoding and limits as ADC_CLIP_LEVEL_CH1, for the field named by this property.
        /// </summary>
        public byte ADC_CLIP_LEVEL_CH2
        {
            get { return (byte)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        public double ADC_CLIP_LEVEL_CH2_DB
        {
            get
            {
                ushort l_adc_clip_level_ch2 = (ushort)(ADC_CLIP_LEVEL_CH2 << 8);

                if (l_adc_clip_level_ch2 <= 256)
                {
                    return -48.0;
                }
                else if (l_adc_clip_level_ch2 >= UInt16.MaxValue - 255)
                {
                    return 0.0;
                }
                else
                {
                    return 20.0 * Math.Log10((double)l_adc_clip_level_ch2 / ((Math.Pow(2, 16)) - 1.0));
                }
            }
            set
            {
                if (value <= -48)
                {
                    ADC_CLIP_LEVEL_CH2 = 1;
                }
                else if (value >= 0.0)
                {
                    ADC_CLIP_LEVEL_CH2 = byte.MaxValue;
                }
                else
                {
                    // Same conversion as the channel 1 setter, and because the write goes through
                    // ADC_CLIP_LEVEL_CH2, both CH2 names get change notice.
                    ADC_CLIP_LEVEL_CH2 = (byte)(Math.Pow(10, (value / 20.0)) * Math.Pow(2, 8));
                }
            }
        }

        #endregion

        #region ADC_CHx_DC_OFFSET
        /// <summary>
        /// The getter narrows the stored int to short, and the setter widens the short with its
        /// sign, so an offset of -1 reaches the model as int -1.
        /// </summary>
        public short ADC_CH1_DC_OFFSET
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        public short ADC_CH2_DC_OFFSET
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region ADC_CHx_VOLUME

        /// <summary>
        /// this field defines the channel 1 linear gain before peak detection measurement and HP/LP filteting and cannot exceed unity
        /// </summary>
        public ushort ADC_CH1_VOLUME
        {
            get { return (ushort)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        /// <summary>
        /// Decibel view of ADC_CH1_VOLUME, clamped to -90 dB .. 0 dB; the getter scales the raw
        /// value against 2^23 - 1, and the setter scales against 2^15.
        /// </summary>
        public double ADC_CH1_VOLUME_DB
        {
            get
            {
                // Shifting left by 8 turns the 16-bit raw value into a 24-bit one in a uint, so
                // raw 32767 becomes 8388352 and raw 16384 becomes 4194304.
                uint l_adc_ch1_volume = (uint)ADC_CH1_VOLUME << 8;

                // Raw 0 and 1 shift to at most 256 and read as the -90 dB floor.
                if (l_adc_ch1_volume <= 256)
                {
                    return -90.0;
                }
                else if (l_adc_ch1_volume >= 8388352)
                {
                    // Raw 32767 shifts to exactly 8388352, so it and any larger raw value read as
                    // 0 dB.
                    return 0.0;
                }
                else
                {
                    // Ratio against 2^23 - 1 = 8388607: raw 16384 gives 20*log10(4194304/8388607),
                    // about -6.02 dB.
                    return 20.0 * Math.Log10((double)l_adc_ch1_volume / ((Math.Pow(2, 23)) - 1.0));
                }
            }
            set
            {
                // At -90 dB or below the setter stores raw 1, which the getter reads back as the
                // floor.
                if (value <= -90)
                {
                    ADC_CH1_VOLUME = 1;
                }
                else if (value >= 0.0)
                {
                    // Unity is stored as 32767, the raw value the getter reads as 0 dB.
                    ADC_CH1_VOLUME = 32767;
                }
                else
                {
                    // Linear gain times 32768, truncated by the ushort cast: -6.02 dB gives about
                    // 16384, and -40 dB gives 327.68, stored as 327, which reads back as about
                    // -40.02 dB.
                    ADC_CH1_VOLUME = (ushort)(Math.Pow(10, (value / 20.0)) * Math.Pow(2, 15));
                }
            }
        }

        /// <summary>
        /// this field defines the channel 2 linear gain before peak detection measurement and HP/LP filteting and cannot exceed unity
        /// </summary>
        public int ADC_CH2_VOLUME
        {
            // Unlike channel 1, this raw field is an int, so the getter does no narrowing.
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        public double ADC_CH2_VOLUME_DB
        {
            get
            {
                // The shift happens on the int before the cast to uint, which gives the same
                // results as channel 1 for raw 0 .. 32767.
                uint l_adc_ch2_volume = (uint)(ADC_CH2_VOLUME << 8);

                if (l_adc_ch2_volume <= 256)
                {
                    return -90.0;
                }
                else if (l_adc_ch2_volume >= 8388352)
                {
                    return 0.0;
                }
                else
                {
                    return 20.0 * Math.Log10((double)l_adc_ch2_volume / ((Math.Pow(2, 23)) - 1.0));
                }
            }
            set
            {
                if (value <= -90)
                {
                    ADC_CH2_VOLUME = 1;
                }
                else if (value >= 0.0)
                {
                    ADC_CH2_VOLUME = 32767;
                }
                else
                {
                    // Same conversion as channel 1; the ushort result widens to int on assignment,
                    // and writing through ADC_CH2_VOLUME raises notice for both CH2 names.
                    ADC_CH2_VOLUME = (ushort)(Math.Pow(10, (value / 20.0)) * Math.Pow(2, 15));
                }
            }
        }

        #endregion

        #region ADC_VOLUME_RATE

        public int ADC_VOLUME_RATE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region THD_C2_CH1
        /// <summary>
        /// Signed 16-bit like the DC offsets: the getter narrows the stored int to short, and the
        /// setter sign-extends it.
        /// </summary>
        public short THD_C2_CH1
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        #endregion
        #region THD_C3_CH1
        public short THD_C3_CH1
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        #endregion

        #region THD_C2_CH2
        public short THD_C2_CH2
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        #endregion
        #region THD_C3_CH2
        public short THD_C3_CH2
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        #endregion
        #region ADC_BW_IIR2

        public int ADC_BW_IIR2
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region ADC_BW_IIR1

        public int ADC_BW_IIR1
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region EN_16_BITS_CH2

        public bool ENABLE_16BIT_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region EN_16_BITS_CH1

        public bool ENABLE_16BIT_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region ADC_BW_IIR3

        public int ADC_BW_IIR3
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region ADC_FILTER_SHAPE

        public int ADC_FILTER_SHAPE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }

        #endregion

        #region EN_32BIT_HP_CH2

        public bool ENABLE_32BIT_HP_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region EN_32BIT_HP_CH1

        public bool ENABLE_32BIT_HP_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region TPDF_VOL_EN

        public bool TPDF_VOL_EN
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region LOCK_LP_CH2

        public bool LOCK_LP_CH2
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region LOCK_LP_CH1

        public bool LOCK_LP_CH1
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region BW_LP

        public int BW_LP
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }



        #endregion

        #endregion

        #region Helper Functions

        /// <summary>
        /// CallerMemberName fills propName with the name of the property whose accessor makes the
        /// call, so this must be called directly from that accessor; a call from any other member
        /// would look up that member's name instead.
        /// </summary>
        private int ADCGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(ADCRegisters), propName, 0);
        }

        private void ADCSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The write reaches the model, with true and 0, before any change notice is raised.
            _i2CRegisterModel.SetProperty(typeof(Register086Bank), typeof(ADCRegisters), propValue, propName, true, 0);
            // The raw property's name is raised here, then its _DB property's name where one
            // exists.
            RaisePropertyChanged(propName);
            // Reflection looks for a public property with the _DB suffix on the runtime type, so
            // only names such as ADC_CH1_VOLUME get a second notice, and a new _DB property gets
            // one with no change here.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        #endregion


    }
}
