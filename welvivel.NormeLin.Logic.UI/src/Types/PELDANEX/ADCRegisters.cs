/*
 * Maps the ADC filter, scaling, DC blocking, peak detection, clip, offset, volume and THD settings
 * to register locations, each a PropertyType of register number, starting bit and bit width. Read
 * with Index as a field's lowest bit, the fields in each register fit together without overlap,
 * covering bits Index to Index + Length - 1. Register numbers step by the byte count of wide
 * fields, so a 16-bit field at 46 also takes 47 and the next entry is at 48.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class ADCRegisters
    {
        public PropertyType TPDF_ENABLE = new PropertyType { Register = 41, Index = 7, Length = 1 };
        public PropertyType ADC_BYPASS_FIR2X = new PropertyType { Register = 41, Index = 6, Length = 1 };
        public PropertyType ADC_BYPASS_FIR4X = new PropertyType { Register = 41, Index = 5, Length = 1 };
        public PropertyType ADC_BYPASS_IIR3 = new PropertyType { Register = 41, Index = 4, Length = 1 };
        public PropertyType ADC_BYPASS_IIR2 = new PropertyType { Register = 41, Index = 3, Length = 1 };
        public PropertyType ADC_BYPASS_IIR1 = new PropertyType { Register = 41, Index = 2, Length = 1 };
        public PropertyType CH1_AVR = new PropertyType { Register = 41, Index = 1, Length = 1 };
        public PropertyType MONO_MODE = new PropertyType { Register = 41, Index = 0, Length = 1 };

        /// <summary>
        /// Register 42 holds two 2-bit scale fields at bits 6-7 and 4-5 (0 to 3 each) above four
        /// one-bit flags at bits 3 to 0, so widening one field means moving its neighbours.
        /// </summary>
        public PropertyType ADC_DATA_SCALE_CH2 = new PropertyType { Register = 42, Index = 6, Length = 2 };
        public PropertyType ADC_DATA_SCALE_CH1 = new PropertyType { Register = 42, Index = 4, Length = 2 };
        public PropertyType ADC_SELECT_DC_BLOCKING_CH2 = new PropertyType { Register = 42, Index = 3, Length = 1 };
        public PropertyType ADC_SELECT_DC_BLOCKING_CH1 = new PropertyType { Register = 42, Index = 2, Length = 1 };
        public PropertyType ADC_ENABLE_DC_BLOCKING_CH2 = new PropertyType { Register = 42, Index = 1, Length = 1 };
        public PropertyType ADC_ENABLE_DC_BLOCKING_CH1 = new PropertyType { Register = 42, Index = 0, Length = 1 };
        public PropertyType ADC_LOCK_PEAK = new PropertyType { Register = 43, Index = 7, Length = 1 };
        /// <summary>
        /// Index 2 with Length 5 covers bits 2 to 6 of register 43, values 0 to 31, leaving bit 7
        /// to ADC_LOCK_PEAK.
        /// </summary>
        public PropertyType ADC_DECAY_RATE = new PropertyType { Register = 43, Index = 2, Length = 5 };
        public PropertyType ADC_ENABLE_PEAK_DETECT_CH2 = new PropertyType { Register = 43, Index = 1, Length = 1 };
        public PropertyType ADC_ENABLE_PEAK_DETECT_CH1 = new PropertyType { Register = 43, Index = 0, Length = 1 };

        public PropertyType ADC_CLIP_LEVEL_CH1 = new PropertyType { Register = 44, Index = 0, Length = 8 };
        public PropertyType ADC_CLIP_LEVEL_CH2 = new PropertyType { Register = 45, Index = 0, Length = 8 };

        public PropertyType ADC_CH1_DC_OFFSET = new PropertyType { Register = 46, Index = 0, Length = 16 };
        public PropertyType ADC_CH2_DC_OFFSET = new PropertyType { Register = 48, Index = 0, Length = 16 };

        /// <summary>
        /// The 16-bit volumes take 50-51 and 52-53, leaving 54 for the 8-bit rate.
        /// </summary>
        public PropertyType ADC_CH1_VOLUME = new PropertyType { Register = 50, Index = 0, Length = 16 };
        public PropertyType ADC_CH2_VOLUME = new PropertyType { Register = 52, Index = 0, Length = 16 };

        public PropertyType ADC_VOLUME_RATE = new PropertyType { Register = 54, Index = 0, Length = 8 };
        /// <summary>
        /// The four 16-bit THD coefficients sit at 55, 57, 59 and 61, the last ending at 62 just
        /// before register 63.
        /// </summary>
        public PropertyType THD_C2_CH1 = new PropertyType { Register = 55, Index = 0, Length = 16 };
        public PropertyType THD_C3_CH1 = new PropertyType { Register = 57, Index = 0, Length = 16 };
        public PropertyType THD_C2_CH2 = new PropertyType { Register = 59, Index = 0, Length = 16 };
        public PropertyType THD_C3_CH2 = new PropertyType { Register = 61, Index = 0, Length = 16 };

        /// <summary>
        /// Registers 63 and 64 each hold two 3-bit fields at bits 5-7 and 2-4 (0 to 7) over a CH2
        /// flag at bit 1 and a CH1 flag at bit 0.
        /// </summary>
        public PropertyType ADC_BW_IIR2 = new PropertyType { Register = 63, Index = 5, Length = 3 };
        public PropertyType ADC_BW_IIR1 = new PropertyType { Register = 63, Index = 2, Length = 3 };
        public PropertyType ENABLE_16BIT_CH2 = new PropertyType { Register = 63, Index = 1, Length = 1 };
        public PropertyType ENABLE_16BIT_CH1 = new PropertyType { Register = 63, Index = 0, Length = 1 };

        public PropertyType ADC_BW_IIR3 = new PropertyType { Register = 64, Index = 5, Length = 3 };
        public PropertyType ADC_FILTER_SHAPE = new PropertyType { Register = 64, Index = 2, Length = 3 };
        public PropertyType ENABLE_32BIT_HP_CH2 = new PropertyType { Register = 64, Index = 1, Length = 1 };
        public PropertyType ENABLE_32BIT_HP_CH1 = new PropertyType { Register = 64, Index = 0, Length = 1 };

        public PropertyType TPDF_VOL_EN = new PropertyType { Register = 65, Index = 7, Length = 1 };
        public PropertyType LOCK_LP_CH2 = new PropertyType { Register = 65, Index = 6, Length = 1 };
        public PropertyType LOCK_LP_CH1 = new PropertyType { Register = 65, Index = 5, Length = 1 };
        /// <summary>
        /// BW_LP covers bits 0 to 4 of register 65, values 0 to 31, under three one-bit flags at
        /// bits 5 to 7.
        /// </summary>
        public PropertyType BW_LP = new PropertyType { Register = 65, Index = 0, Length = 5 };

    }
}
