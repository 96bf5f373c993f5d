/*
 * Holds bit field descriptors for registers 0 to 34, the lowest block, which ASPRegisters
 * continues from 35. Each PropertyType names a Register, a starting Index and a Length. In most
 * registers the fields' lengths add up to 8, and they are listed from the top Index down. Two
 * fields are wider than 8 bits, DITHER_MASK with 16 and SPDIF_CS with 40, and after each the
 * register numbers skip just enough addresses to hold it at 8 bits per register. That leaves 22
 * and 29 to 32 with no field of their own.
 */
using System;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// The class declares only public, writable fields that are initialized per instance, and it
    /// has no methods of its own.
    /// </summary>
    public class SystemRegisters
    {
        /// <summary>
        /// Register 0 is fully packed, with fields at Index 7, 5 to 6, 4, 3, 2, 1 and 0, giving
        /// 1+2+1+1+1+1+1 = 8 bits.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType { Register = 0, Index = 7, Length = 1 };
        /// <summary>
        /// Index 5 with Length 2 covers bits 5 and 6, just under the one-bit field at 7.
        /// </summary>
        public PropertyType OUTPUT_SEL = new PropertyType { Register = 0, Index = 5, Length = 2 };
        public PropertyType ENABLE_4X_MODE = new PropertyType { Register = 0, Index = 4, Length = 1 };
        public PropertyType ENABLE_2X_MODE = new PropertyType { Register = 0, Index = 3, Length = 1 };
        public PropertyType TWO_CH_MODE = new PropertyType { Register = 0, Index = 2, Length = 1 };
        public PropertyType MONO_MODE = new PropertyType { Register = 0, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType { Register = 0, Index = 0, Length = 1 };

        /// <summary>
        /// Register 1 holds two runs of four one-bit channel fields: the ADC enables at Index 0 to
        /// 3 and the data-in enables at 4 to 7. CHn is at Index n − 1 in the first run and n + 3 in
        /// the second.
        /// </summary>
        public PropertyType ENABLE_DATA_IN_CH4 = new PropertyType { Register = 1, Index = 7, Length = 1 };
        public PropertyType ENABLE_DATA_IN_CH3 = new PropertyType { Register = 1, Index = 6, Length = 1 };
        public PropertyType ENABLE_DATA_IN_CH2 = new PropertyType { Register = 1, Index = 5, Length = 1 };
        public PropertyType ENABLE_DATA_IN_CH1 = new PropertyType { Register = 1, Index = 4, Length = 1 };
        public PropertyType ENABLE_ADC_CH4 = new PropertyType { Register = 1, Index = 3, Length = 1 };
        public PropertyType ENABLE_ADC_CH3 = new PropertyType { Register = 1, Index = 2, Length = 1 };
        public PropertyType ENABLE_ADC_CH2 = new PropertyType { Register = 1, Index = 1, Length = 1 };
        public PropertyType ENABLE_ADC_CH1 = new PropertyType { Register = 1, Index = 0, Length = 1 };

        public PropertyType DISABLE_ALWAYS_ON_SPI = new PropertyType { Register = 2, Index = 7, Length = 1 };
        public PropertyType LOCK_PLL_REG = new PropertyType { Register = 2, Index = 6, Length = 1 };
        public PropertyType SELECT_ADC_HALF = new PropertyType { Register = 2, Index = 5, Length = 1 };
        /// <summary>
        /// Length 5 from Index 0 covers bits 0 to 4, leaving 5 to 7 for the three one-bit fields
        /// above.
        /// </summary>
        public PropertyType SELECT_ADC_NUM = new PropertyType { Register = 2, Index = 0, Length = 5 };

        public PropertyType OUTPUT2_SEL = new PropertyType { Register = 3, Index = 6, Length = 2 };
        public PropertyType FORCE_OUTPUT2 = new PropertyType { Register = 3, Index = 5, Length = 1 };
        public PropertyType INVERT_FIRST_CLK_SAMPLE2 = new PropertyType { Register = 3, Index = 4, Length = 1 };
        public PropertyType SELECT_IADC_HALF = new PropertyType { Register = 3, Index = 3, Length = 1 };
        /// <summary>
        /// Length 3 from Index 0 covers bits 0 to 2. Together with the bits at 3, 4 and 5 and the
        /// two-bit field at 6 to 7, the register totals 8 bits.
        /// </summary>
        public PropertyType SELECT_IADC_NUM = new PropertyType { Register = 3, Index = 0, Length = 3 };

        public PropertyType FORCE_PHASE_CLK_IADC = new PropertyType { Register = 4, Index = 7, Length = 1 };
        /// <summary>
        /// Index 4 with Length 3 covers bits 4 to 6, between the force bit at 7 and the four
        /// per-channel bits at 0 to 3.
        /// </summary>
        public PropertyType PHASE_CLK_IADC = new PropertyType { Register = 4, Index = 4, Length = 3 };
        public PropertyType INVERT_SAMPLE_CLOCK_CH4 = new PropertyType { Register = 4, Index = 3, Length = 1 };
        public PropertyType INVERT_SAMPLE_CLOCK_CH3 = new PropertyType { Register = 4, Index = 2, Length = 1 };
        public PropertyType INVERT_SAMPLE_CLOCK_CH2 = new PropertyType { Register = 4, Index = 1, Length = 1 };
        public PropertyType INVERT_SAMPLE_CLOCK_CH1 = new PropertyType { Register = 4, Index = 0, Length = 1 };

        /// <summary>
        /// The fields in register 5 start at Index 2 and add up to 2+1+1+1+1 = 6 bits, so bits 0
        /// and 1 have no descriptor.
        /// </summary>
        public PropertyType SELECT_RAW_DATA_NUM = new PropertyType { Register = 5, Index = 6, Length = 2 };
        public PropertyType RAW_DATA_CLK_DIV2 = new PropertyType { Register = 5, Index = 5, Length = 1 };
        public PropertyType RAW_DATA_DDR = new PropertyType { Register = 5, Index = 4, Length = 1 };
        public PropertyType ENABLE_RAW_DATA_CLK = new PropertyType { Register = 5, Index = 3, Length = 1 };
        public PropertyType ENABLE_SPDIF_CLK = new PropertyType { Register = 5, Index = 2, Length = 1 };

        public PropertyType DSD_1024 = new PropertyType { Register = 6, Index = 7, Length = 1 };
        public PropertyType DSD_PHASED_MODE = new PropertyType { Register = 6, Index = 6, Length = 1 };
        public PropertyType DSD_DDR = new PropertyType { Register = 6, Index = 5, Length = 1 };
        public PropertyType DSD_MASTER_MODE = new PropertyType { Register = 6, Index = 4, Length = 1 };
        public PropertyType ENABLE_DSD_CLK_CH4 = new PropertyType { Register = 6, Index = 3, Length = 1 };
        public PropertyType ENABLE_DSD_CLK_CH3 = new PropertyType { Register = 6, Index = 2, Length = 1 };
        public PropertyType ENABLE_DSD_CLK_CH2 = new PropertyType { Register = 6, Index = 1, Length = 1 };
        public PropertyType ENABLE_DSD_CLK_CH1 = new PropertyType { Register = 6, Index = 0, Length = 1 };

        /// <summary>
        /// Register 7 splits into bits 5 to 7, bit 4 and bits 0 to 3.
        /// </summary>
        public PropertyType MASTER_WS_SCALE = new PropertyType { Register = 7, Index = 5, Length = 3 };
        public PropertyType DSD_CLK_DIV2 = new PropertyType { Register = 7, Index = 4, Length = 1 };
        public PropertyType SELECT_DSD_NUM = new PropertyType { Register = 7, Index = 0, Length = 4 };

        public PropertyType MASTER_BCK_DIV1 = new PropertyType { Register = 8, Index = 7, Length = 1 };
        public PropertyType MASTER_WS_IDLE = new PropertyType { Register = 8, Index = 6, Length = 1 };
        /// <summary>
        /// Covers bits 4 and 5, and with the six one-bit fields register 8 still sums to 8 bits.
        /// </summary>
        public PropertyType MASTER_FRAME_LENGTH = new PropertyType { Register = 8, Index = 4, Length = 2 };
        public PropertyType MASTER_WS_PULSE_MODE = new PropertyType { Register = 8, Index = 3, Length = 1 };
        public PropertyType MASTER_BCK_INVERT = new PropertyType { Register = 8, Index = 2, Length = 1 };
        public PropertyType MASTER_WS_INVERT = new PropertyType { Register = 8, Index = 1, Length = 1 };
        public PropertyType MASTER_MODE_ENABLE = new PropertyType { Register = 8, Index = 0, Length = 1 };
        /// <summary>
        /// Register 9 has one bit at Index 7 above a 7-bit field covering bits 0 to 6.
        /// </summary>
        public PropertyType SELECT_I2S_TDM_HALF = new PropertyType { Register = 9, Index = 7, Length = 1 };
        public PropertyType SELECT_I2S_TDM_NUM = new PropertyType { Register = 9, Index = 0, Length = 7 };

        /// <summary>
        /// Length 5 at Index 3 covers bits 3 to 7, the top of register 10, above the three one-bit
        /// fields.
        /// </summary>
        public PropertyType TDM_BIT_DELAY = new PropertyType { Register = 10, Index = 3, Length = 5 };
        public PropertyType TDM_VALID_EDGE = new PropertyType { Register = 10, Index = 2, Length = 1 };
        public PropertyType TDM_LJ = new PropertyType { Register = 10, Index = 1, Length = 1 };
        public PropertyType ENABLE_TDM_CLK = new PropertyType { Register = 10, Index = 0, Length = 1 };

        /// <summary>
        /// Register 11 has three one-bit fields at Index 7, 6 and 5 above a 5-bit field at 0 to 4.
        /// </summary>
        public PropertyType TDM_1024 = new PropertyType { Register = 11, Index = 7, Length = 1 };
        public PropertyType TDM_CASCADE = new PropertyType { Register = 11, Index = 6, Length = 1 };
        public PropertyType TDM_LENGTH = new PropertyType { Register = 11, Index = 5, Length = 1 };
        public PropertyType TDM_CH_NUM = new PropertyType { Register = 11, Index = 0, Length = 5 };

        /// <summary>
        /// Registers 12 to 15 share one per-channel layout: a two-bit line field at Index 5 to 6
        /// and a five-bit slot field at 0 to 4. Only register 12 also uses bit 7, for this field,
        /// so in 13 to 15 bit 7 has no descriptor.
        /// </summary>
        public PropertyType TDM_DOUBLE_RATE = new PropertyType { Register = 12, Index = 7, Length = 1 };
        public PropertyType TDM_LINE_SEL_CH1 = new PropertyType { Register = 12, Index = 5, Length = 2 };
        public PropertyType TDM_SLOT_SEL_CH1 = new PropertyType { Register = 12, Index = 0, Length = 5 };

        public PropertyType TDM_LINE_SEL_CH2 = new PropertyType { Register = 13, Index = 5, Length = 2 };
        public PropertyType TDM_SLOT_SEL_CH2 = new PropertyType { Register = 13, Index = 0, Length = 5 };

        public PropertyType TDM_LINE_SEL_CH3 = new PropertyType { Register = 14, Index = 5, Length = 2 };
        public PropertyType TDM_SLOT_SEL_CH3 = new PropertyType { Register = 14, Index = 0, Length = 5 };

        public PropertyType TDM_LINE_SEL_CH4 = new PropertyType { Register = 15, Index = 5, Length = 2 };
        public PropertyType TDM_SLOT_SEL_CH4 = new PropertyType { Register = 15, Index = 0, Length = 5 };

        /// <summary>
        /// Register 16 uses only Index 0 to 5, one bit each, so bits 6 and 7 have no field.
        /// </summary>
        public PropertyType RAW_DATA_MIX_DIV2_CH2_4 = new PropertyType { Register = 16, Index = 5, Length = 1 };
        public PropertyType RAW_DATA_MIX_DIV2_CH1_3 = new PropertyType { Register = 16, Index = 4, Length = 1 };
        public PropertyType ENABLE_RAW_DATA_MIX_CH2_4 = new PropertyType { Register = 16, Index = 3, Length = 1 };
        public PropertyType ENABLE_RAW_DATA_MIX_CH1_3 = new PropertyType { Register = 16, Index = 2, Length = 1 };
        public PropertyType NEG_RAW_DATA_SUB_CH2 = new PropertyType { Register = 16, Index = 1, Length = 1 };
        public PropertyType NEG_RAW_DATA_SUB_CH1 = new PropertyType { Register = 16, Index = 0, Length = 1 };

        /// <summary>
        /// Registers 17, 18 and 19 each pack four two-bit per-channel fields, with CHn at Index 2 ×
        /// (n − 1). So CH4 lands at 6 and covers bits 6 to 7.
        /// </summary>
        public PropertyType RAW_DATA_MAPPING_CH4 = new PropertyType { Register = 17, Index = 6, Length = 2 };
        public PropertyType RAW_DATA_MAPPING_CH3 = new PropertyType { Register = 17, Index = 4, Length = 2 };
        public PropertyType RAW_DATA_MAPPING_CH2 = new PropertyType { Register = 17, Index = 2, Length = 2 };
        public PropertyType RAW_DATA_MAPPING_CH1 = new PropertyType { Register = 17, Index = 0, Length = 2 };

        public PropertyType OUTPUT_MAPPING_CH4 = new PropertyType { Register = 18, Index = 6, Length = 2 };
        public PropertyType OUTPUT_MAPPING_CH3 = new PropertyType { Register = 18, Index = 4, Length = 2 };
        public PropertyType OUTPUT_MAPPING_CH2 = new PropertyType { Register = 18, Index = 2, Length = 2 };
        public PropertyType OUTPUT_MAPPING_CH1 = new PropertyType { Register = 18, Index = 0, Length = 2 };
        public PropertyType DSD_MAPPING_CH4 = new PropertyType { Register = 19, Index = 6, Length = 2 };
        public PropertyType DSD_MAPPING_CH3 = new PropertyType { Register = 19, Index = 4, Length = 2 };
        public PropertyType DSD_MAPPING_CH2 = new PropertyType { Register = 19, Index = 2, Length = 2 };
        public PropertyType DSD_MAPPING_CH1 = new PropertyType { Register = 19, Index = 0, Length = 2 };

        /// <summary>
        /// Length 5 from Index 0 covers bits 0 to 4, and the rest of register 20 has no field.
        /// </summary>
        public PropertyType DITHER_SCALE = new PropertyType { Register = 20, Index = 0, Length = 5 };

        /// <summary>
        /// Length 16 from Index 0 spans two 8-bit registers, 21 and 22, which is why the next field
        /// starts at 23.
        /// </summary>
        public PropertyType DITHER_MASK = new PropertyType { Register = 21, Index = 0, Length = 16 };
        public PropertyType DSD_SYNC_TO_1FS = new PropertyType { Register = 23, Index = 7, Length = 1 };
        /// <summary>
        /// Length 7 covers bits 0 to 6, beneath the one-bit field at 7.
        /// </summary>
        public PropertyType FS_PHASE = new PropertyType { Register = 23, Index = 0, Length = 7 };
        public PropertyType ADD_N_REG = new PropertyType { Register = 24, Index = 0, Length = 5 };

        public PropertyType EXP_ZEROS_INT = new PropertyType { Register = 25, Index = 6, Length = 2 };
        public PropertyType SEL_3V_OSCREG = new PropertyType { Register = 25, Index = 5, Length = 1 };
        /// <summary>
        /// Index 1 with Length 4 covers bits 1 to 4, so register 25 totals 2+1+4+1 = 8 bits.
        /// </summary>
        public PropertyType FSEL_LVOSC = new PropertyType { Register = 25, Index = 1, Length = 4 };
        public PropertyType GPIO11_OUTPUT_SEL = new PropertyType { Register = 25, Index = 0, Length = 1 };
        public PropertyType EXP_ONES_INT = new PropertyType { Register = 26, Index = 0, Length = 8 };

        /// <summary>
        /// Register 27 holds two runs of four one-bit fields: mask bits for CH1 to CH4 at Index 0
        /// to 3 and clear bits at 4 to 7. The clear bit for CHn is at n + 3.
        /// </summary>
        public PropertyType INTERRUPT_CLEAR_CH4_CLIP_DETECTION = new PropertyType { Register = 27, Index = 7, Length = 1 };
        public PropertyType INTERRUPT_CLEAR_CH3_CLIP_DETECTION = new PropertyType { Register = 27, Index = 6, Length = 1 };
        public PropertyType INTERRUPT_CLEAR_CH2_CLIP_DETECTION = new PropertyType { Register = 27, Index = 5, Length = 1 };
        public PropertyType INTERRUPT_CLEAR_CH1_CLIP_DETECTION = new PropertyType { Register = 27, Index = 4, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH4_CLIP_DETECTION = new PropertyType { Register = 27, Index = 3, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH3_CLIP_DETECTION = new PropertyType { Register = 27, Index = 2, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH2_CLIP_DETECTION = new PropertyType { Register = 27, Index = 1, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH1_CLIP_DETECTION = new PropertyType { Register = 27, Index = 0, Length = 1 };
        /// <summary>
        /// Length 40 is five 8-bit registers, 28 through 32, so no field is declared for 29 to 32
        /// and the next one is at 33.
        /// </summary>
        public PropertyType SPDIF_CS = new PropertyType { Register = 28, Index = 0, Length = 40 };



        public PropertyType SYNC_POSEDGE_FRAME = new PropertyType { Register = 33, Index = 7, Length = 1 };
        public PropertyType DISABLE_SYNC_REF = new PropertyType { Register = 33, Index = 6, Length = 1 };
        public PropertyType FORCE_FIR_SYNC = new PropertyType { Register = 33, Index = 5, Length = 1 };
        /// <summary>
        /// Length 5 from Index 0 covers bits 0 to 4, below the three one-bit fields at 5, 6 and 7.
        /// </summary>
        public PropertyType DSD_DITHER_SCALE = new PropertyType { Register = 33, Index = 0, Length = 5 };

        /// <summary>
        /// Register 34 is eight one-bit fields, Index 7 down to 0, and is the last register in this
        /// class; ASPRegisters starts at 35.
        /// </summary>
        public PropertyType AUTO_ADC_CLKDIV_SYNC = new PropertyType { Register = 34, Index = 7, Length = 1 };
        public PropertyType AUTO_CLK_IADC_PHASE_SYNC = new PropertyType { Register = 34, Index = 6, Length = 1 };
        public PropertyType AUTO_DSD_PHASE_SYNC = new PropertyType { Register = 34, Index = 5, Length = 1 };
        public PropertyType AUTO_WS_PHASE_SYNC = new PropertyType { Register = 34, Index = 4, Length = 1 };
        public PropertyType AUTO_ICG_EN_SYNC = new PropertyType { Register = 34, Index = 3, Length = 1 };
        public PropertyType AUTO_ICG_SYNC = new PropertyType { Register = 34, Index = 2, Length = 1 };
        public PropertyType AUTO_FIR_SYNC = new PropertyType { Register = 34, Index = 1, Length = 1 };
        public PropertyType AUTO_FS_SYNC = new PropertyType { Register = 34, Index = 0, Length = 1 };
    }
}
