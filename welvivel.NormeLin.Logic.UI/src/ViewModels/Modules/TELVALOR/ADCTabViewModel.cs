/*
 * Exposes the ADC fields of register bank Register081Bank as bindable properties, with every read
 * and write going through the I2CRegisterModel taken from the service locator. Each property
 * passes its own name, through CallerMemberName, to ADCGetProperty or ADCSetProperty, and the
 * model looks that name up in ADCRegisters, so renaming a property breaks its register mapping.
 * Setters write first and then raise change notifications, including a "_DB" companion when one
 * exists. The output data of channel B is read from ReadOnlyRegisters and sign-extended from 24
 * bits for decimal and hex display.
 */
using System;
using welvivel.NormeLin.Logic.UI.Models;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using System.Text;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    public class ADCTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;
        public ADCTabViewModel()
        {
            // The locator must be able to resolve I2CRegisterModel before this view model is
            // built, or construction throws.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Flag properties read true for any nonzero register value and write back 1 or 0.
        /// </summary>
        public bool I2S_COMMON_MODE
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ENABLE_I2S_MASTER_CLKS
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool OUTPUT_SEL
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool USE_LP
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool USE_HP
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ENABLE_PDM_MIC
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool PDM_NEG_SEL
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ADC_NEG_SEL
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Raw linear gain where 32768 (2^15) is unity; it is private so bindings go through
        /// ADC_VOLUME_DB, which ADCSetProperty still notifies because that public property exists.
        /// </summary>
        private int ADC_VOLUME
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public double ADC_VOLUME_DB
        {
            get
            {
                // Log10(0) would be negative infinity, so a zero register reads as a fixed floor
                // of -90 dB.
                if(ADC_VOLUME == 0)
                {
                    return -90;
                }
                // Example: a register value of 16384 gives 20 * log10(0.5), about -6.02 dB, and
                // 32767 gives about -0.0003 dB.
                return 20 * Math.Log10(ADC_VOLUME / (Math.Pow(2, 15)));
            }
            set
            {
                // Anything under -84 dB writes zero, which then reads back as -90 dB rather than
                // the value entered.
                if (value < -84)
                {
                    ADC_VOLUME = 0;
                    return;
                }
                // Exactly 0 dB maps to 32767 instead of the 32768 the formula would give.
                if (value == 0)
                {
                    ADC_VOLUME = 32767;
                    return;
                }
                // The cast truncates toward zero: -6 dB gives 0.501 * 32768, about 16422.7, which
                // is stored as 16422.
                ADC_VOLUME = (int)(Math.Pow(10, value / 20) * (Math.Pow(2, 15)));
            }
        }
        public bool DAC_ADC_LOOPBACK
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_CH_LOOPBACK
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ANALOG_HOLD_ZERO
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ADC_SOURCE_SEL
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Multi-bit fields pass the integer through unchanged, with no range check here.
        /// </summary>
        public int CHB_SCALE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public int CHA_SCALE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public bool CHB_NO_SCALE
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ADC_CHA_DISABLE
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool POSEDGE_FRAME_ADC
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool MASTER_ENC_BCK_INVERT
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public int I2S_LENGTH
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public int I2S_MODE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public bool MASTER_MODE_ENABLE_ADC
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool OVERRIDE_I2S_SYNC
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public int MASTER_MODE_DIV_ADC
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        /// <summary>
        /// The cast keeps only the low 16 bits, so a register value of 0xFFFF reads as -1.
        /// </summary>
        public short ADC_DC_OFFSET1
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public short ADC_DC_OFFSET2
        {
            get { return (short)ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public int BW_LP_SCALE
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public int BW_LP2_SCALE_3BIT
        {
            get { return ADCGetProperty(); }
            set { ADCSetProperty(value); }
        }
        public bool BW_LP2_SCALE_MSB
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        public bool ABS_LP
        {
            get { return Convert.ToBoolean(ADCGetProperty()); }
            set { ADCSetProperty(Convert.ToByte(value)); }
        }
        // Read Only Registers
        public string DATA_OUT_CHB
        {
            get
            {
                // On a little-endian machine b[0] is the least significant byte, so only the low
                // 24 bits of the register are used.
                byte[] b = BitConverter.GetBytes(ReadOnlyGetProperty());
                // Bytes2Int sign-extends bit 23, so the text shows a signed 24-bit sample.
                return Bytes2Int(b[2], b[1], b[0]).ToString();
            }
        }
        public string DATA_OUT_CHB_HEX
        {
            get
            {
                // The decimal text is parsed back and its low three bytes are printed most
                // significant first, so -1 shows as 0xFFFFFF.
                byte[] b = BitConverter.GetBytes(Convert.ToInt32(DATA_OUT_CHB));
                return "0x" + b[2].ToString("X2") + b[1].ToString("X2") + b[0].ToString("X2");
            }
        }

        // Methods for accessing and setting properties
        private int ADCGetProperty([CallerMemberName]string propName = null)
        {
            // Reads the ADCRegisters field whose name matches the calling property.
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(ADCRegisters), propName, 0);
        }
        private void ADCSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(ADCRegisters), propValue, propName, true, 0);
            // Notifies after the write, so bindings that re-read the property get the new value.
            RaisePropertyChanged(propName);
            // Of the properties shown, only ADC_VOLUME has a "_DB" companion; the reflection
            // lookup runs on every set.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        // Read Only
        private int ReadOnlyGetProperty([CallerMemberName]string propName = null)
        {
            // Reads the field of ReadOnlyRegisters named after the calling property, such as
            // DATA_OUT_CHB.
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propName, 0);
        }
        private void ReadOnlySetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // Raises a notification only for the property itself, with no "_DB" companion check.
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
        /// <summary>
        /// Builds a signed int from three bytes, most significant first. When bit 7 of b2 is set,
        /// the top byte is filled with 0xFF. Example: 0x80, 0x00, 0x01 gives 0xFF800001, which is
        /// -8388607.
        /// </summary>
        private int Bytes2Int(byte b2, byte b1, byte b0)
        {
            int ret = 0;
            byte _neg_bit = 0xFF;
            if ((b2 & 0x80) != 0)
            {
                ret |= (_neg_bit << 24);
            }
            // The bytes are promoted to int before shifting, so no bits are lost.
            ret |= (b2 << 16);
            ret |= (b1 << 8);
            ret |= b0;
            return ret;
        }
    }
}
