/*
 * Exposes the ADC-related register fields of Register014_UBank as bindable properties for a tab
 * view, and converts between raw register values and the values the view binds. Each property
 * getter or setter passes its own name through CallerMemberName to ADCGetProperty, ADC2GetProperty
 * or ReadOnlyGetProperty. These look the field up in I2CRegisterModel under ADCRegisters,
 * ADC2Registers or ReadOnlyRegisters, and remap the value for a few field names on the way.
 * Setters write straight through to the register model and then raise PropertyChanged, while
 * nothing here raises it for the read-only properties. The constructor resolves both collaborators
 * from the service locator and sets NOT_ES9068 from the chip mode once.
 */
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Property names double as register field names, so renaming a property changes which register
    /// field it reads and writes.
    /// </summary>
    public class ADCTabViewModel: ViewModelBase
    {
        #region Variables
        /// <summary>
        /// Register store used by every property getter and setter. No value is cached in this
        /// class.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Used only to read the chip mode while the tab is being built.
        /// </summary>
        private ZENNERELViewModel _zenneRelViewModel;
        #endregion

        #region Constructor
        public ADCTabViewModel()
        {
            // Both lookups have to come before ZENNERELChipModeUpdate, which reads
            // _zenneRelViewModel. Moving that call ahead of them would dereference a null field.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _zenneRelViewModel = ServiceLocator.Current.GetInstance<ZENNERELViewModel>();
            // The chip mode is read only here, so a mode change after construction leaves
            // NOT_ES9068 as it was.
            ZENNERELChipModeUpdate();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Plain auto-property with no change notification. It is set only by ZENNERELChipModeUpdate
        /// and is used to hide options the ES9068 lacks.
        /// </summary>
        public bool NOT_ES9068 { get; set; }
        /// <summary>
        /// Raw volume count. VOLUME1_DB reads it as the count times -0.5 dB, and this setter writes
        /// the count unchanged.
        /// </summary>
        public int VOLUME1 { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        /// <summary>
        /// Example: a count of 25 reads as -12.5. Setting -12.3 divides to 24.6, the int cast
        /// truncates that to 24, and the property then reads back -12.0.
        /// </summary>
        public double VOLUME1_DB
        {
            get { return VOLUME1 * -0.5; }
            // After the new count is written, the shared run bit is written 1 and then 0, one
            // ADCSetProperty call each. VOLUME2_DB pulses the same bit, VOLUME3_DB and VOLUME4_DB
            // pulse ADC_RUN_VOLUME34, and VOLUME5_DB pulses ADC_RUN_VOLUME5.
            set { VOLUME1 = (int)(value / -0.5); ADC_RUN_VOLUME12 = true; ADC_RUN_VOLUME12 = false; }
        }
        public int VOLUME2 { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public double VOLUME2_DB
        {
            get { return VOLUME2 * -0.5; }
            set { VOLUME2 = (int)(value / -0.5); ADC_RUN_VOLUME12 = true; ADC_RUN_VOLUME12 = false; }
        }
        public int VOLUME3 { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public double VOLUME3_DB
        {
            get { return VOLUME3 * -0.5; }
            set { VOLUME3 = (int)(value / -0.5); ADC_RUN_VOLUME34 = true; ADC_RUN_VOLUME34 = false; }
        }
        public int VOLUME4 { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public double VOLUME4_DB
        {
            get { return VOLUME4 * -0.5; }
            set { VOLUME4 = (int)(value / -0.5); ADC_RUN_VOLUME34 = true; ADC_RUN_VOLUME34 = false; }
        }
        public int VOLUME5 { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public double VOLUME5_DB
        {
            get { return VOLUME5 * -0.5; }
            set { VOLUME5 = (int)(value / -0.5); ADC_RUN_VOLUME5 = true; ADC_RUN_VOLUME5 = false; }
        }
        public int ADC_VOL_RATE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        /// <summary>
        /// Boolean fields read true for any nonzero raw value and write 1 or 0.
        /// </summary>
        public bool ADC5_INVERT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC4_INVERT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC3_INVERT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC2_INVERT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC1_INVERT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        /// <summary>
        /// Exposed as an index from 0 to 16. ADCGetProperty and ADCSetProperty translate it to and
        /// from the register value through two matching tables.
        /// </summary>
        public int ADC_DITHER_MASK { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_FIR_MODE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool ADC_MUTE_RIGHT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_MUTE_LEFT { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int ADC_DITHER_SCALE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_IIR2_BW_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_IIR1_BW_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_IIR0_BW_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        /// <summary>
        /// A raw value of 3 reads as 0, but the setter writes indices unchanged. Setting 3
        /// therefore stores 3, yet the property reads 0.
        /// </summary>
        public int ADC_I2S_MODE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool ADC_NEG { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_BYPASS_FTR_PROG_MCLK { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_FIR_HOLD_ZERO { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_IIR0_BYPASS { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_DC_BYPASS { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_ANALOG_HOLD_ZERO { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        /// <summary>
        /// Same read remapping as ADC_I2S_MODE: a raw 3 reads as 0 and writes pass through.
        /// </summary>
        public int ADC_INPUT_SCALE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool ADC_MONO_STEREOB { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int ADC_CH5_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_CH4_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_CH3_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_CH2_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_CH1_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_PDM_FS_RATIO { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_FS_RATIO { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool ADC_RUN_VOLUME5 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_RUN_VOLUME34 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_RUN_VOLUME12 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_CLKEN_CH_5 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_CLKEN_CH_4 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_CLKEN_CH_3 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_CLKEN_CH_2 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_CLKEN_CH_1 { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int ADC_SUM_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_INT_23_BIAS { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_INT_1_BIAS { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool DIS_ADC_3RD { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int ADC_COMP_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool ADC_AMIC_ENA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int ADC_IDAC_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool PDM1_ENA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool PDM2_ENA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_R_ENA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool ADC_L_ENA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public int SEL_ADC_CLKIN { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int SEL_ADC_CLK_DIV { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public bool USE_DITHER { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool USE_DWA { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        public bool USE_STATE { get { return Convert.ToBoolean(ADCGetProperty()); } set { ADCSetProperty(Convert.ToByte(value)); } }
        /// <summary>
        /// A raw 3 reads as 2, and writes pass through unchanged.
        /// </summary>
        public int PDM_CLK_DIV { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        /// <summary>
        /// Index 0, 1 or 2 is stored as raw 0, 2 or 3 by ADCSetProperty, and ADCGetProperty maps it
        /// back.
        /// </summary>
        public int ADC_VREF_SEL { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }
        public int ADC_DEC_RATE { get { return ADCGetProperty(); } set { ADCSetProperty(value); } }

        /// <summary>
        /// The properties from here on address ADC2Registers instead of ADCRegisters, still within
        /// Register014_UBank. A new field has to sit behind the accessor for the register type that
        /// holds it.
        /// </summary>
        public bool LOCK_ADC_PEAK { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public bool LOCK_ADC_LP_OUT { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public bool ENABLE_ADC_PEAK_DETECTOR { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public bool ADC_USE_LP { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        /// <summary>
        /// Raw 5, 6 and 7 all read as 4, and writes pass through unchanged.
        /// </summary>
        public int ADC_LP_SEL { get { return ADC2GetProperty(); } set { ADC2SetProperty(value); } }
        public bool ADC_ASP_ALTER_CHANNEL { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public int ASP_CUSTOM_ADDR2_ADC { get { return ADC2GetProperty(); } set { ADC2SetProperty(value); } }
        public bool ADC_PEAK_INT_MASK { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public bool ADC_PEAK_INT_CLEAR { get { return Convert.ToBoolean(ADC2GetProperty()); } set { ADC2SetProperty(Convert.ToByte(value)); } }
        public int ADC_PEAK_DECAY_RATE { get { return ADC2GetProperty(); } set { ADC2SetProperty(value); } }
        /// <summary>
        /// Private, so views bind only to the dB form. Its setter still raises PropertyChanged for
        /// ADC_PEAK_THRESHOLD_DB, because ADC2SetProperty finds that public property by name.
        /// </summary>
        private int ADC_PEAK_THRESHOLD { get { return ADC2GetProperty(); } set { ADC2SetProperty(value); } }
        public double ADC_PEAK_THRESHOLD_DB
        {
            // Zero reads as -90, since log10 of 0 would be negative infinity. Any other value is
            // dB relative to 2^15; for example, 16384 gives 20*log10(0.5), about -6.02.
            get { if (ADC_PEAK_THRESHOLD == 0) { return -90; } else { return 20 * Math.Log10((double)ADC_PEAK_THRESHOLD / Math.Pow(2, 15)); } }
            // Anything below -84 stores 0, which reads back as -90. Exactly 0 dB stores 32767,
            // since the formula would give 32768. Other inputs are truncated by the cast: -6 gives
            // 10^-0.3 times 32768, about 16422.9, which is stored as 16422.
            set { if (value < -84) { ADC_PEAK_THRESHOLD = 0; return; } if (value == 0) { ADC_PEAK_THRESHOLD = 32767; return; } ADC_PEAK_THRESHOLD = (int)(Math.Pow(10, ((double)value / 20.0)) * Math.Pow(2, 15)); }
        }

        /// <summary>
        /// Read-only fields have no setter, and nothing in this class raises PropertyChanged for
        /// them.
        /// </summary>
        public int ADC_PEAK { get { return ReadOnlyGetProperty(); } }
        /// <summary>
        /// Keeps the low 24 bits of the raw int, sign-extends them through Bytes2Int and returns
        /// the result as text. BitConverter follows machine byte order, so on a little-endian
        /// machine bytes[0] is the lowest byte. Example: raw 0x00FFFFFE gives -2, and raw
        /// 0x007FFFFF gives 8388607.
        /// </summary>
        public string ADC_LP_OUT { get { byte[] bytes = BitConverter.GetBytes(ReadOnlyGetProperty()); return Bytes2Int(bytes[2], bytes[1], bytes[0]).ToString(); } }
        public bool ADC_PEAK_INT { get { return Convert.ToBoolean(ReadOnlyGetProperty()); } }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the field named by the calling property from ADCRegisters and remaps a few fields
        /// to the values their views use. Every other field is returned unchanged.
        /// </summary>
        private int ADCGetProperty([CallerMemberName] string propName = null)
        {
            int propValue = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(ADCRegisters), propName);
            if (propName.Equals("ADC_DITHER_MASK"))
            {
                // Register values outside this table read as index 0, the same as a zero register.
                // Keep this table the exact inverse of the one in ADCSetProperty.
                switch (propValue)
                {
                    case 0:
                        return 0;
                    case 32768:
                        return 1;
                    case 49152:
                        return 2;
                    case 57344:
                        return 3;
                    case 61440:
                        return 4;
                    case 63488:
                        return 5;
                    case 64512:
                        return 6;
                    case 65024:
                        return 7;
                    case 65280:
                        return 8;
                    case 65408:
                        return 9;
                    case 65472:
                        return 10;
                    case 65504:
                        return 11;
                    case 65520:
                        return 12;
                    case 65528:
                        return 13;
                    case 65532:
                        return 14;
                    case 65534:
                        return 15;
                    case 65535:
                        return 16;
                    default:
                        return 0;
                }
            }
            else if (propName.Equals("ADC_I2S_MODE"))
            {
                if (propValue == 3)
                    return 0;
                else
                    return propValue;
            }
            else if (propName.Equals("ADC_INPUT_SCALE"))
            {
                if (propValue == 3)
                    return 0;
                else
                    return propValue;
            }
            else if (propName.Equals("PDM_CLK_DIV"))
            {
                if (propValue == 3)
                    return 2;
                else
                    return propValue;
            }
            else if (propName.Equals("ADC_VREF_SEL"))
            {
                // Raw 0 and 1 both read as index 0. The setter writes 0 for that index, so a
                // stored raw 1 becomes 0 after the next write.
                switch (propValue)
                {
                    case 0:
                    case 1:
                        return 0;
                    case 2:
                        return 1;
                    case 3:
                        return 2;
                    default:
                        return propValue;
                }
            }
            else
                return propValue;
        }

        /// <summary>
        /// Remaps the view value only for ADC_DITHER_MASK and ADC_VREF_SEL, writes it to
        /// ADCRegisters under the calling property's name, and then raises change notification.
        /// Fields remapped only on read, such as PDM_CLK_DIV, are written as given.
        /// </summary>
        private void ADCSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            if (propName.Equals("ADC_DITHER_MASK"))
            {
                // Indices outside 0 to 16 write 0.
                switch (propValue)
                {
                    case 0:
                        propValue = 0;
                        break;
                    case 1:
                        propValue = 32768;
                        break;
                    case 2:
                        propValue = 49152;
                        break;
                    case 3:
                        propValue = 57344;
                        break;
                    case 4:
                        propValue = 61440;
                        break;
                    case 5:
                        propValue = 63488;
                        break;
                    case 6:
                        propValue = 64512;
                        break;
                    case 7:
                        propValue = 65024;
                        break;
                    case 8:
                        propValue = 65280;
                        break;
                    case 9:
                        propValue = 65408;
                        break;
                    case 10:
                        propValue = 65472;
                        break;
                    case 11:
                        propValue = 65504;
                        break;
                    case 12:
                        propValue = 65520;
                        break;
                    case 13:
                        propValue = 65528;
                        break;
                    case 14:
                        propValue = 65532;
                        break;
                    case 15:
                        propValue = 65534;
                        break;
                    case 16:
                        propValue = 65535;
                        break;
                    default:
                        propValue = 0;
                        break;
                }
            }
            else if (propName.Equals("ADC_VREF_SEL"))
            {
                switch (propValue)
                {
                    case 0:
                        propValue = 0;
                        break;
                    case 1:
                        propValue = 2;
                        break;
                    case 2:
                        propValue = 3;
                        break;
                    // Indices other than 0 to 2 write 0.
                    default:
                        propValue = 0;
                        break;
                }
            }
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(ADCRegisters), propValue, propName);
            // RaisePropertyChanged is called for the raw property name and for its *_DB
            // property, so a bound dB value follows its backing property.
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        /// <summary>
        /// Same lookup as ADCGetProperty, but against ADC2Registers. Only ADC_LP_SEL is remapped.
        /// </summary>
        private int ADC2GetProperty([CallerMemberName] string propName = null)
        {
            int propValue = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(ADC2Registers), propName);
            if (propName.Equals("ADC_LP_SEL"))
            {
                switch (propValue)
                {
                    case 5:
                        return 4;
                    case 6:
                        return 4;
                    case 7:
                        return 4;
                    default:
                        return propValue;
                }
            }
            else
                return propValue;
        }

        /// <summary>
        /// Writes with no remapping, so ADC_LP_SEL values 5 to 7 can be stored but read back as 4.
        /// </summary>
        private void ADC2SetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(ADC2Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        /// <summary>
        /// Plain read from ReadOnlyRegisters, with no remapping and no matching setter.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(ReadOnlyRegisters), propName);
        }

        /// <summary>
        /// Assembles a 24-bit two's-complement value into a 32-bit int, with b2 as the most
        /// significant byte. The byte operands are promoted to int before shifting, so 0xFF
        /// &lt;&lt; 24 produces the sign byte 0xFF000000.
        /// </summary>
        private int Bytes2Int(byte b2, byte b1, byte b0)
        {
            int result = 0;
            byte mask = 0xFF;
            if ((b2 & 0x80) != 0)// 如果值为负数
            {
                result |= (mask << 24);
            }
            result |= (b2 << 16);
            result |= (b1 << 8);
            result |= b0;
            return result;
        }
        /// <summary>
        /// Sets NOT_ES9068 to false only for ES9068. ES9281PRO, ES9280PRO and any other mode share
        /// the default branch and set it to true.
        /// </summary>
        private void ZENNERELChipModeUpdate()
        {
            switch (_zenneRelViewModel.ZENNERELChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    NOT_ES9068 = false;
                    break;
                case TELVILIO014Mode.ES9281PRO:
                case TELVILIO014Mode.ES9280PRO:
                default:
                    NOT_ES9068 = true;
                    break;

            }
        }
        #endregion
    }
}
