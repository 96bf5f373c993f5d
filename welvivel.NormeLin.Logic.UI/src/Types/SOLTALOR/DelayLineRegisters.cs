/*
 * Lists bit field descriptors for registers 59 to 73, each a PropertyType with Register, Index and
 * Length, continuing directly from ASPRegisters, which ends at 58. Registers 63 to 70 repeat one
 * layout four times as a pair of registers per channel suffix CH1 to CH4, with the same Index and
 * Length values in every pair. Registers 71 and 72 each pack four two-bit fields, one per channel.
 * The class holds only field declarations and no logic.
 */
using System;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// As in the other register classes, the fields are public and writable and are created again
    /// for each instance, so replacing a descriptor in one instance leaves the other instances
    /// unchanged.
    /// </summary>
    public class DelayLineRegisters
    {
        /// <summary>
        /// The five fields at 59 add up to 2+2+1+1+10 = 16 bits, covering Index 0 to 15. Counted at
        /// 8 bits per register, that reaches 60, so the next block starts at 61.
        /// </summary>
        public PropertyType I2S_DECODER_CH_SEL = new PropertyType { Register = 59, Index = 14, Length = 2 };
        public PropertyType I2S_DECODER_WORD_SEL = new PropertyType { Register = 59, Index = 12, Length = 2 };
        public PropertyType I2S_DECODER_POSEDGE_FRAME = new PropertyType { Register = 59, Index = 11, Length = 1 };
        public PropertyType ENABLE_I2S_DECODER = new PropertyType { Register = 59, Index = 10, Length = 1 };
        /// <summary>
        /// Index 0 with Length 10 covers bits 0 to 9, ending just below ENABLE_I2S_DECODER at Index
        /// 10.
        /// </summary>
        public PropertyType I2S_DECODER_BIT_START = new PropertyType { Register = 59, Index = 0, Length = 10 };

        /// <summary>
        /// The four one-bit fields at Index 12 to 15 sit in the upper half of the 16-bit span that
        /// starts at 61, with CH4 highest and CH1 at 12.
        /// </summary>
        public PropertyType ADC_DITHER_NEG_CH4 = new PropertyType { Register = 61, Index = 15, Length = 1 };
        public PropertyType ADC_DITHER_NEG_CH3 = new PropertyType { Register = 61, Index = 14, Length = 1 };
        public PropertyType ADC_DITHER_NEG_CH2 = new PropertyType { Register = 61, Index = 13, Length = 1 };
        public PropertyType ADC_DITHER_NEG_CH1 = new PropertyType { Register = 61, Index = 12, Length = 1 };
        /// <summary>
        /// Bits 10 and 11 of this span belong to no field: this one-bit field takes Index 9, and
        /// PROG_DELAY_LINE takes Index 0 to 8.
        /// </summary>
        public PropertyType ENABLE_CLK_DL = new PropertyType { Register = 61, Index = 9, Length = 1 };
        /// <summary>
        /// Length 9 from Index 0 covers bits 0 to 8, running past the first 8 bits. Register 62
        /// therefore carries no field of its own, and the per-channel settings start at 63.
        /// </summary>
        public PropertyType PROG_DELAY_LINE = new PropertyType { Register = 61, Index = 0, Length = 9 };

        /// <summary>
        /// The first register of each channel pair holds a 4-bit field at Index 4 to 7 above four
        /// one-bit fields at 0 to 3. CH1 uses 63, CH2 65, CH3 67 and CH4 69, each two above the
        /// last.
        /// </summary>
        public PropertyType ADC_INT_SEL_CH1 = new PropertyType { Register = 63, Index = 4, Length = 4 };
        public PropertyType ADC_EN_FB_CH1 = new PropertyType { Register = 63, Index = 3, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH1 = new PropertyType { Register = 63, Index = 2, Length = 1 };
        public PropertyType ADC_EN_INT_CH1 = new PropertyType { Register = 63, Index = 1, Length = 1 };
        public PropertyType ADC_EN_CH1 = new PropertyType { Register = 63, Index = 0, Length = 1 };

        /// <summary>
        /// The second register of each pair is one above the first and splits as 3+2+1+1+1 = 8
        /// bits: Index 5 to 7, then 3 to 4, then 2, 1 and 0.
        /// </summary>
        public PropertyType ADC_COMP_SEL_CH1 = new PropertyType { Register = 64, Index = 5, Length = 3 };
        public PropertyType ADC_SUM_SEL_CH1 = new PropertyType { Register = 64, Index = 3, Length = 2 };
        public PropertyType ADC_USE_DITHER_EXT_CH1 = new PropertyType { Register = 64, Index = 2, Length = 1 };
        public PropertyType ADC_USE_DITHER_CH1 = new PropertyType { Register = 64, Index = 1, Length = 1 };
        public PropertyType ADC_USE_STATE_CH1 = new PropertyType { Register = 64, Index = 0, Length = 1 };

        public PropertyType ADC_INT_SEL_CH2 = new PropertyType { Register = 65, Index = 4, Length = 4 };
        public PropertyType ADC_EN_FB_CH2 = new PropertyType { Register = 65, Index = 3, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH2 = new PropertyType { Register = 65, Index = 2, Length = 1 };
        public PropertyType ADC_EN_INT_CH2 = new PropertyType { Register = 65, Index = 1, Length = 1 };
        public PropertyType ADC_EN_CH2 = new PropertyType { Register = 65, Index = 0, Length = 1 };

        public PropertyType ADC_COMP_SEL_CH2 = new PropertyType { Register = 66, Index = 5, Length = 3 };
        public PropertyType ADC_SUM_SEL_CH2 = new PropertyType { Register = 66, Index = 3, Length = 2 };
        public PropertyType ADC_USE_DITHER_EXT_CH2 = new PropertyType { Register = 66, Index = 2, Length = 1 };
        public PropertyType ADC_USE_DITHER_CH2 = new PropertyType { Register = 66, Index = 1, Length = 1 };
        public PropertyType ADC_USE_STATE_CH2 = new PropertyType { Register = 66, Index = 0, Length = 1 };

        public PropertyType ADC_INT_SEL_CH3 = new PropertyType { Register = 67, Index = 4, Length = 4 };
        public PropertyType ADC_EN_FB_CH3 = new PropertyType { Register = 67, Index = 3, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH3 = new PropertyType { Register = 67, Index = 2, Length = 1 };
        public PropertyType ADC_EN_INT_CH3 = new PropertyType { Register = 67, Index = 1, Length = 1 };
        public PropertyType ADC_EN_CH3 = new PropertyType { Register = 67, Index = 0, Length = 1 };

        public PropertyType ADC_COMP_SEL_CH3 = new PropertyType { Register = 68, Index = 5, Length = 3 };
        public PropertyType ADC_SUM_SEL_CH3 = new PropertyType { Register = 68, Index = 3, Length = 2 };
        public PropertyType ADC_USE_DITHER_EXT_CH3 = new PropertyType { Register = 68, Index = 2, Length = 1 };
        public PropertyType ADC_USE_DITHER_CH3 = new PropertyType { Register = 68, Index = 1, Length = 1 };
        public PropertyType ADC_USE_STATE_CH3 = new PropertyType { Register = 68, Index = 0, Length = 1 };

        public PropertyType ADC_INT_SEL_CH4 = new PropertyType { Register = 69, Index = 4, Length = 4 };
        public PropertyType ADC_EN_FB_CH4 = new PropertyType { Register = 69, Index = 3, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH4 = new PropertyType { Register = 69, Index = 2, Length = 1 };
        public PropertyType ADC_EN_INT_CH4 = new PropertyType { Register = 69, Index = 1, Length = 1 };
        public PropertyType ADC_EN_CH4 = new PropertyType { Register = 69, Index = 0, Length = 1 };

        public PropertyType ADC_COMP_SEL_CH4 = new PropertyType { Register = 70, Index = 5, Length = 3 };
        public PropertyType ADC_SUM_SEL_CH4 = new PropertyType { Register = 70, Index = 3, Length = 2 };
        public PropertyType ADC_USE_DITHER_EXT_CH4 = new PropertyType { Register = 70, Index = 2, Length = 1 };
        public PropertyType ADC_USE_DITHER_CH4 = new PropertyType { Register = 70, Index = 1, Length = 1 };
        public PropertyType ADC_USE_STATE_CH4 = new PropertyType { Register = 70, Index = 0, Length = 1 };

        /// <summary>
        /// The bit position follows the channel: CHn sits at Index 2 × (n − 1). For example, CH3 is
        /// at 2 × 2 = 4 and covers bits 4 and 5.
        /// </summary>
        public PropertyType ADC_CM_SEL_CH4 = new PropertyType { Register = 71, Index = 6, Length = 2 };
        public PropertyType ADC_CM_SEL_CH3 = new PropertyType { Register = 71, Index = 4, Length = 2 };
        public PropertyType ADC_CM_SEL_CH2 = new PropertyType { Register = 71, Index = 2, Length = 2 };
        public PropertyType ADC_CM_SEL_CH1 = new PropertyType { Register = 71, Index = 0, Length = 2 };

        /// <summary>
        /// Uses the same layout as register 71, from CH1 at bits 0 to 1 up to CH4 at bits 6 to 7.
        /// </summary>
        public PropertyType ADC_DITHER_MAPPING_CH4 = new PropertyType { Register = 72, Index = 6, Length = 2 };
        public PropertyType ADC_DITHER_MAPPING_CH3 = new PropertyType { Register = 72, Index = 4, Length = 2 };
        public PropertyType ADC_DITHER_MAPPING_CH2 = new PropertyType { Register = 72, Index = 2, Length = 2 };
        public PropertyType ADC_DITHER_MAPPING_CH1 = new PropertyType { Register = 72, Index = 0, Length = 2 };

        /// <summary>
        /// Register 73 uses only Index 0 to 5, one bit each, and bits 6 and 7 carry no field. No
        /// higher register number appears in any of the three register classes.
        /// </summary>
        public PropertyType AREF_PDB = new PropertyType { Register = 73, Index = 5, Length = 1 };
        public PropertyType PDB_AREGR = new PropertyType { Register = 73, Index = 4, Length = 1 };
        public PropertyType PDB_AREGL = new PropertyType { Register = 73, Index = 3, Length = 1 };
        public PropertyType FC_LN = new PropertyType { Register = 73, Index = 2, Length = 1 };
        public PropertyType ENFCB_R = new PropertyType { Register = 73, Index = 1, Length = 1 };
        public PropertyType ENFCB_L = new PropertyType { Register = 73, Index = 0, Length = 1 };
    }
}
