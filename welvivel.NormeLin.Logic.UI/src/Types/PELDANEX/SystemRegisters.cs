/*
 * Maps system settings in register numbers 0 to 25, such as mode switches, ADC and serial-frame
 * clocking, TDM slots, interrupts, sync and ADC channel controls, to PropertyType locations of
 * register number, starting bit and bit width. Each register from 0 to 12 and from 18 to 25 is
 * split into fields that fit without overlap when Index is read as a field's lowest bit. The
 * 40-bit SPDIF_CS is the only field wider than eight bits and occupies register numbers 13 to 17,
 * so the map resumes at 18.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class SystemRegisters
    {

        public PropertyType SOFT_RESET = new PropertyType { Register = 0, Index = 7, Length = 1 };
        public PropertyType AUTO_FS_DETECT_BLOCK_2X = new PropertyType { Register = 0, Index = 6, Length = 1 };
        public PropertyType AUTO_FS_DETECT = new PropertyType { Register = 0, Index = 5, Length = 1 };
        public PropertyType ENABLE_2X_MODE = new PropertyType { Register = 0, Index = 4, Length = 1 };
        public PropertyType ENABLE_SPDIF_ENCODE = new PropertyType { Register = 0, Index = 3, Length = 1 };
        public PropertyType ENABLE_TDM_ENCODE = new PropertyType { Register = 0, Index = 2, Length = 1 };
        public PropertyType ENABLE_ADC_REG = new PropertyType { Register = 0, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType { Register = 0, Index = 0, Length = 1 };

        /// <summary>
        /// Register 1 has a flag at bit 7, a half flag at bit 6 and a 6-bit number at bits 0-5 (0
        /// to 63); registers 2 and 3 repeat the pattern of a half flag directly above a number.
        /// </summary>
        public PropertyType AUTO_CH_DETECT = new PropertyType { Register = 1, Index = 7, Length = 1 };
        public PropertyType SELECT_ADC_HALF = new PropertyType { Register = 1, Index = 6, Length = 1 };
        public PropertyType SELECT_ADC_NUM = new PropertyType { Register = 1, Index = 0, Length = 6 };

        public PropertyType ADC_CLK_DIV2 = new PropertyType { Register = 2, Index = 7, Length = 1 };
        public PropertyType INVERT_FIRST_CLK_SAMPLE2 = new PropertyType { Register = 2, Index = 6, Length = 1 };
        public PropertyType INVERT_CLK_SAMPLE1_CH2 = new PropertyType { Register = 2, Index = 5, Length = 1 };
        public PropertyType INVERT_CLK_SAMPLE1_CH1 = new PropertyType { Register = 2, Index = 4, Length = 1 };
        public PropertyType SELECT_IADC_HALF = new PropertyType { Register = 2, Index = 3, Length = 1 };
        /// <summary>
        /// The number here has only bits 0-2, so values 0 to 7, under the half flag at bit 3 and
        /// four clock flags above that.
        /// </summary>
        public PropertyType SELECT_IADC_NUM = new PropertyType { Register = 2, Index = 0, Length = 3 };

        public PropertyType SELECT_I2S_TDM_HALF = new PropertyType { Register = 3, Index = 7, Length = 1 };
        /// <summary>
        /// At seven bits (0 to 127), this is the widest of the half-plus-number fields.
        /// </summary>
        public PropertyType SELECT_I2S_TDM_NUM = new PropertyType { Register = 3, Index = 0, Length = 7 };

        public PropertyType MASTER_BCK_DIV1 = new PropertyType { Register = 4, Index = 7, Length = 1 };
        public PropertyType MASTER_WS_IDLE = new PropertyType { Register = 4, Index = 6, Length = 1 };
        /// <summary>
        /// A 2-bit frame length at bits 4-5 allows four codes, 0 to 3, among six one-bit
        /// master-mode flags.
        /// </summary>
        public PropertyType MASTER_FRAME_LENGTH = new PropertyType { Register = 4, Index = 4, Length = 2 };
        public PropertyType MASTER_WS_PULSE_MODE = new PropertyType { Register = 4, Index = 3, Length = 1 };
        public PropertyType MASTER_BCK_INVERT = new PropertyType { Register = 4, Index = 2, Length = 1 };
        public PropertyType MASTER_WS_INVERT = new PropertyType { Register = 4, Index = 1, Length = 1 };
        public PropertyType MASTER_MODE_ENABLE = new PropertyType { Register = 4, Index = 0, Length = 1 };

        /// <summary>
        /// Bits 3 to 7 of register 5, values 0 to 31, above three one-bit flags.
        /// </summary>
        public PropertyType TDM_BIT_DELAY = new PropertyType { Register = 5, Index = 3, Length = 5 };
        public PropertyType TDM_VALID_EDGE = new PropertyType { Register = 5, Index = 2, Length = 1 };
        public PropertyType TDM_LJ = new PropertyType { Register = 5, Index = 1, Length = 1 };
        public PropertyType TDM_LENGTH = new PropertyType { Register = 5, Index = 0, Length = 1 };

        /// <summary>
        /// A 3-bit scale at bits 5-7 (0 to 7) sits over a 5-bit channel count at bits 0-4 (0 to
        /// 31).
        /// </summary>
        public PropertyType MASTER_WS_SCALE = new PropertyType { Register = 6, Index = 5, Length = 3 };
        public PropertyType TDM_CH_NUM = new PropertyType { Register = 6, Index = 0, Length = 5 };

        public PropertyType DISABLE_ALWAYS_ON_SPI = new PropertyType { Register = 7, Index = 7, Length = 1 };
        public PropertyType LOCK_PLL_REG = new PropertyType { Register = 7, Index = 6, Length = 1 };
        public PropertyType SLAVE_BCK_INVERT = new PropertyType { Register = 7, Index = 5, Length = 1 };
        /// <summary>
        /// Both TDM slot selectors are 5 bits at bits 0-4, this one in register 7 and the channel 2
        /// one in register 8, each holding 0 to 31.
        /// </summary>
        public PropertyType TDM_SLOT_SEL_CH1 = new PropertyType { Register = 7, Index = 0, Length = 5 };

        public PropertyType SEL_AREF_MODE = new PropertyType { Register = 8, Index = 5, Length = 3 };
        public PropertyType TDM_SLOT_SEL_CH2 = new PropertyType { Register = 8, Index = 0, Length = 5 };

        public PropertyType TDM_DATA_DELAY = new PropertyType { Register = 9, Index = 7, Length = 1 };
        public PropertyType RESET_ADC_FSM = new PropertyType { Register = 9, Index = 6, Length = 1 };
        /// <summary>
        /// Two 2-bit delay selectors sit at bits 4-5 and 2-3 of register 9, between single flags at
        /// bits 7, 6, 1 and 0.
        /// </summary>
        public PropertyType LONG_DELAY2_SEL = new PropertyType { Register = 9, Index = 4, Length = 2 };
        public PropertyType LONG_DELAY_SEL = new PropertyType { Register = 9, Index = 2, Length = 2 };
        public PropertyType HALF_DELAY = new PropertyType { Register = 9, Index = 1, Length = 1 };
        public PropertyType DIG_OVERRIDE_EN = new PropertyType { Register = 9, Index = 0, Length = 1 };

        /// <summary>
        /// EXP_ZEROS and EXP_ONES each fill a whole register, 10 and 11, as values 0 to 255.
        /// </summary>
        public PropertyType EXP_ZEROS = new PropertyType { Register = 10, Index = 0, Length = 8 };
        public PropertyType EXP_ONES = new PropertyType { Register = 11, Index = 0, Length = 8 };

        /// <summary>
        /// Each interrupt source has a clear bit four positions above its mask bit: PLL locked at 6
        /// and 2, channel 2 clip at 5 and 1, channel 1 clip at 4 and 0.
        /// </summary>
        public PropertyType INTERRUPT_CLEAR_PLL_LOCKED = new PropertyType { Register = 12, Index = 6, Length = 1 };
        public PropertyType INTERRUPT_CLEAR_CH2_CLIP_DETECTION = new PropertyType { Register = 12, Index = 5, Length = 1 };
        public PropertyType INTERRUPT_CLEAR_CH1_CLIP_DETECTION = new PropertyType { Register = 12, Index = 4, Length = 1 };
        public PropertyType INTERRUPT_MASK_PLL_LOCKED = new PropertyType { Register = 12, Index = 2, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH2_CLIP_DETECTION = new PropertyType { Register = 12, Index = 1, Length = 1 };
        public PropertyType INTERRUPT_MASK_CH1_CLIP_DETECTION = new PropertyType { Register = 12, Index = 0, Length = 1 };

        /// <summary>
        /// Index 0 with Length 40 runs from bit 0 of register 13 through the top bit of register
        /// 17.
        /// </summary>
        public PropertyType SPDIF_CS = new PropertyType { Register = 13, Index = 0, Length = 40 };

        public PropertyType FORCE_PLL_LOCKED = new PropertyType { Register = 18, Index = 7, Length = 1 };
        public PropertyType SYNC_POSEDGE_FRAME = new PropertyType { Register = 18, Index = 6, Length = 1 };
        public PropertyType DISABLE_SYNC_REF = new PropertyType { Register = 18, Index = 5, Length = 1 };
        public PropertyType FORCE_FIR_SYNC = new PropertyType { Register = 18, Index = 4, Length = 1 };
        public PropertyType FORCE_PHASE_CLK_IADC = new PropertyType { Register = 18, Index = 3, Length = 1 };
        /// <summary>
        /// PHASE_CLK_IADC is a 3-bit value (0 to 7) at bits 0-2, just below its
        /// FORCE_PHASE_CLK_IADC flag at bit 3.
        /// </summary>
        public PropertyType PHASE_CLK_IADC = new PropertyType { Register = 18, Index = 0, Length = 3 };

        public PropertyType SCALE_CLIP_IN = new PropertyType { Register = 19, Index = 7, Length = 1 };
        /// <summary>
        /// FS_PHASE takes the low seven bits of register 19 (0 to 127), leaving bit 7 to
        /// SCALE_CLIP_IN.
        /// </summary>
        public PropertyType FS_PHASE = new PropertyType { Register = 19, Index = 0, Length = 7 };

        public PropertyType AUTO_ADC_CLKDIV_SYNC = new PropertyType { Register = 20, Index = 7, Length = 1 };
        public PropertyType AUTO_CLK_IADC_PHASE_SYNC = new PropertyType { Register = 20, Index = 6, Length = 1 };
        public PropertyType AUTO_VOL_THD_SYNC = new PropertyType { Register = 20, Index = 5, Length = 1 };
        public PropertyType AUTO_WS_PHASE_SYNC = new PropertyType { Register = 20, Index = 4, Length = 1 };
        public PropertyType AUTO_ICG_EN_SYNC = new PropertyType { Register = 20, Index = 3, Length = 1 };
        public PropertyType AUTO_ICG_SYNC = new PropertyType { Register = 20, Index = 2, Length = 1 };
        public PropertyType AUTO_FIR_SYNC = new PropertyType { Register = 20, Index = 1, Length = 1 };
        public PropertyType AUTO_FS_SYNC = new PropertyType { Register = 20, Index = 0, Length = 1 };

        /// <summary>
        /// Register 21 interleaves the channels: each setting has its CH2 bit directly above its
        /// CH1 bit, so channel 1 sits on even bits 6, 4, 2 and 0 and channel 2 on odd bits 7, 5, 3
        /// and 1.
        /// </summary>
        public PropertyType ADC_EN_DAC_CH2 = new PropertyType { Register = 21, Index = 7, Length = 1 };
        public PropertyType ADC_EN_DAC_CH1 = new PropertyType { Register = 21, Index = 6, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH2 = new PropertyType { Register = 21, Index = 5, Length = 1 };
        public PropertyType ADC_ENB_3RD_CH1 = new PropertyType { Register = 21, Index = 4, Length = 1 };
        public PropertyType ADC_EN_INT1_CH2 = new PropertyType { Register = 21, Index = 3, Length = 1 };
        public PropertyType ADC_EN_INT1_CH1 = new PropertyType { Register = 21, Index = 2, Length = 1 };
        public PropertyType ADC_EN_CH2 = new PropertyType { Register = 21, Index = 1, Length = 1 };
        public PropertyType ADC_EN_CH1 = new PropertyType { Register = 21, Index = 0, Length = 1 };

        /// <summary>
        /// Registers 22 to 24 put channel 2 above channel 1: 4-bit pairs at 4-7 and 0-3 here (0 to
        /// 15 each), 2-bit pairs at 6-7/4-5 and 2-3/0-1 in register 23, and 3-bit pairs at 3-5 and
        /// 0-2 in register 24.
        /// </summary>
        public PropertyType ADC_INT_SEL_CH2 = new PropertyType { Register = 22, Index = 4, Length = 4 };
        public PropertyType ADC_INT_SEL_CH1 = new PropertyType { Register = 22, Index = 0, Length = 4 };

        public PropertyType ADC_CM_SEL_CH2 = new PropertyType { Register = 23, Index = 6, Length = 2 };
        public PropertyType ADC_CM_SEL_CH1 = new PropertyType { Register = 23, Index = 4, Length = 2 };
        public PropertyType ADC_SUM_SEL_CH2 = new PropertyType { Register = 23, Index = 2, Length = 2 };
        public PropertyType ADC_SUM_SEL_CH1 = new PropertyType { Register = 23, Index = 0, Length = 2 };

        /// <summary>
        /// Two flags at bits 7 and 6 sit above the 3-bit per-channel selectors, which hold 0 to 7
        /// each.
        /// </summary>
        public PropertyType PSDET_OVRIDE = new PropertyType { Register = 24, Index = 7, Length = 1 };
        public PropertyType SEL_VREF_2V9 = new PropertyType { Register = 24, Index = 6, Length = 1 };
        public PropertyType ADC_COMP_SEL_CH2 = new PropertyType { Register = 24, Index = 3, Length = 3 };
        public PropertyType ADC_COMP_SEL_CH1 = new PropertyType { Register = 24, Index = 0, Length = 3 };

        /// <summary>
        /// Register 25 keeps the CH2-above-CH1 order for its two channel pairs at bits 7-6 and 5-4,
        /// and its low four bits are single flags.
        /// </summary>
        public PropertyType ADC_USE_DITHER_CH2 = new PropertyType { Register = 25, Index = 7, Length = 1 };
        public PropertyType ADC_USE_DITHER_CH1 = new PropertyType { Register = 25, Index = 6, Length = 1 };
        public PropertyType ADC_USE_STATE_CH2 = new PropertyType { Register = 25, Index = 5, Length = 1 };
        public PropertyType ADC_USE_STATE_CH1 = new PropertyType { Register = 25, Index = 4, Length = 1 };
        public PropertyType AREF_PDB = new PropertyType { Register = 25, Index = 3, Length = 1 };
        public PropertyType PDB_DAC_REG = new PropertyType { Register = 25, Index = 2, Length = 1 };
        public PropertyType FC_LN = new PropertyType { Register = 25, Index = 1, Length = 1 };
        public PropertyType ENFCB = new PropertyType { Register = 25, Index = 0, Length = 1 };

    }

}
