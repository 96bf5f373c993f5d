/*
 * Exposes the ADC and read-only register fields of one chip as bindable properties for a settings
 * tab, with the register data held in a shared I2CRegisterModel. Every accessor passes its own
 * name to a small set of private helpers that call the model with the Register071Bank type, the
 * ADCRegisters or ReadOnlyRegisters type, and index 0. A setter writes the value and then raises
 * change notification for itself and for any public property whose name is its own plus "_DB". Two
 * properties convert values: ADC_VOLUME_DB maps between a raw volume and decibels, and
 * DATA_OUT_CHB turns a 24-bit signed value into text.
 */
using System;
using System.Text;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    public class ADCTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once in the constructor and used by every helper, so all reads and writes go
        /// through the same model instance.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;
        public ADCTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            
        }
        #region properties
        /// <summary>
        /// Flag pattern used by each bool property below: the getter treats any nonzero register
        /// value as true, and the setter writes 1 or 0.
        /// </summary>
        public bool I2S_COMMON_MODE
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool ENABLE_I2S_MASTER_CLKS
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool OUTPUT_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool USE_LP
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool USE_HP
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool ENABLE_PDM_MIC
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool PDM_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool ADC_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Raw volume value, kept private so the view binds only to the dB form. Setting it still
        /// notifies ADC_VOLUME_DB, because ADCSetProperty finds that public "_DB" companion by
        /// reflection.
        /// </summary>
        private int ADC_VOLUME
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }
        /// <summary>
        /// Decibels relative to 2^15 full scale.
        /// </summary>
        public double ADC_VOLUME_DB
        {
            get
            {
                // Zero is mapped to -90 because Log10(0) would give negative infinity. Otherwise,
                // for example, a raw 16384 gives 20*log10(0.5), about -6.02 dB.
                if (ADC_VOLUME == 0)
                    return -90;
                else
                    return (20 * Math.Log10((double)ADC_VOLUME / Math.Pow(2, 15)));
            }
            set
            {
                // Anything below -84 dB is written as 0, so the raw value for -84 dB, about 2.06,
                // rounded down to 2, is the smallest nonzero level reachable from here. Exactly 0
                // dB is written as Int16.MaxValue (32767), since 10^0 * 2^15 would give 32768.
                // Other values are truncated: -6 dB gives 0.501187 * 32768, about 16422.9, written
                // as 16422.
                if (value < -84)
                    ADC_VOLUME = 0;
                else if (value == 0.0)
                    ADC_VOLUME = Int16.MaxValue;
                else
                    ADC_VOLUME = (int)(Math.Pow(10, (double)value / 20) * Math.Pow(2, 15));
            }
        }

        public bool DAC_ADC_LOOPBACK
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool DAC_CH_LOOPBACK
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// 0: data adc or dac loopback in to converter
        /// 1: zero into converter
        /// </summary>
        public bool ANALOG_HOLD_ZERO
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// //0,Take normal ADC data
        /// //1,take averaged data
        /// </summary>
        public bool ADC_SOURCE_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Raw integer codes pass through unchanged, with no range check here. The same holds for
        /// CHA_SCALE, I2S_LENGTH, I2S_MODE and MASTER_MODE_DIV_ADC.
        /// </summary>
        public int CHB_SCALE
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }

        public int CHA_SCALE
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }

        public bool DRE_TEST
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }
        public bool ADC_CHA_DISABLE
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The getter keeps only the low 16 bits of the model's int as a signed short. The setter
        /// widens the short back to int, so negative offsets reach the model as negative ints.
        /// </summary>
        public short ADC_DC_OFFSET1
        {
            get
            {
                return (short)ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }
        public bool POSEDGE_FRAME_ADC
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public bool MASTER_ENC_BCK_INVERT
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }
        public int I2S_LENGTH
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }
        public int I2S_MODE
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }




        /// <summary>
        /// If enabled, the ADC will generate all master clocks.
        /// </summary>
        public bool MASTER_MODE_ENABLE_ADC
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// When operating in I2S combo mode, the  adc or dac will generate all timing signals.
        /// </summary>
        public bool OVERRIDE_I2S_SYNC
        {
            get
            {
                return Convert.ToBoolean(ADCGetProperty());
            }
            set
            {
                ADCSetProperty(Convert.ToByte(value));
            }
        }

        public int MASTER_MODE_DIV_ADC
        {
            get
            {
                return ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }
        public short ADC_DC_OFFSET2
        {
            get
            {
                return (short)ADCGetProperty();
            }
            set
            {
                ADCSetProperty(value);
            }
        }

        /// <summary>
        /// Read from the ReadOnlyRegisters group rather than the ADC group.
        /// </summary>
        public string DATA_OUT_CHB
        {
            get
            {
                // BitConverter uses machine byte order, so on a little-endian machine b[0] is the
                // low byte, and the top byte b[3] is dropped.
                byte[] b = System.BitConverter.GetBytes(ReadOnlyGetProperty());
                // Rebuilds the low 24 bits as a signed number, so raw 0x00FFFFFE is shown as "-2".
                return Bytes2Int(b[2], b[1], b[0]).ToString();
            }
            set
            {
                // The text must parse as an integer: Convert.ToInt32 throws FormatException for
                // non-numeric text.
                ReadOnlySetProperty(Convert.ToInt32(value));
            }
        }
        #endregion
        /// <summary>
        /// The caller's member name is the only key passed to the model, so a property's name has
        /// to match the register field name the model looks up. Renaming a property changes which
        /// field it reads.
        /// </summary>
        private int ADCGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(ADCRegisters), propName, 0);
        }
        private void ADCSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            // Writes to the model before notifying, so bound views that re-read on PropertyChanged
            // see the new value.
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(ADCRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
            // Type.GetProperty finds public properties only, so the private ADC_VOLUME setter
            // still triggers the notification for the public ADC_VOLUME_DB.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        private int ReadOnlyGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(ReadOnlyRegisters), propName, 0);
        }
        /// <summary>
        /// Unlike ADCSetProperty, it raises notification only for the property's own name.
        /// </summary>
        private void ReadOnlySetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(ReadOnlyRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }


        /// <summary>
        /// Sign-extends a 24-bit two's-complement value held in three bytes into a 32-bit int, with
        /// b2 as the most significant byte.
        /// </summary>
        private int Bytes2Int(byte b2, byte b1, byte b0)
        {
            int result = 0;
            byte ad = 0xff;
            // Bit 7 of b2 is the 24-bit sign bit. For example, 0xFF,0xFF,0xFE gives 0xFFFFFFFE
            // (-2), while 0x7F,0xFF,0xFF stays 8388607.
            if ((b2 & 0x80) != 0)
            {
                // 0xFF shifted left by 24 is 0xFF000000 as an int, which fills the top byte with
                // ones.
                result |= ad << 24;
            }
            result |= b2 << 16;
            result |= b1 << 8;
            result |= b0;
            return result;
        }
    }
}
