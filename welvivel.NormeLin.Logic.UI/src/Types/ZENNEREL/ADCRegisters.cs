/*
 * Describes the settings held in registers 85 through 104 as PropertyType values, each giving a
 * Register number, an Index and a Length. Within each register the entries'
 * Index-to-Index-plus-Length ranges never overlap. Where a register's entries reach past Index 7,
 * the next entry's Register skips ahead to match. The block ends just below AUXRegisters' first
 * entry at 105. The class only holds these numbers and never reads them itself.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class ADCRegisters
    {

        /// <summary>
        /// The body is empty because the field initializers below run before it on every
        /// construction, so each instance gets its own descriptors. The fields are public and not
        /// readonly, so a caller can replace one on a single instance without touching others.
        /// </summary>
        public ADCRegisters()
        {

        }
        /// <summary>
        /// VOLUME1 to VOLUME5 each take one whole register, Index 0 and Length 8, at consecutive
        /// numbers 85 to 89.
        /// </summary>
        public PropertyType VOLUME1 = new PropertyType() { Register = 85, Index = 0, Length = 8 };
        public PropertyType VOLUME2 = new PropertyType() { Register = 86, Index = 0, Length = 8 };
        public PropertyType VOLUME3 = new PropertyType() { Register = 87, Index = 0, Length = 8 };
        public PropertyType VOLUME4 = new PropertyType() { Register = 88, Index = 0, Length = 8 };
        public PropertyType VOLUME5 = new PropertyType() { Register = 89, Index = 0, Length = 8 };
        /// <summary>
        /// ADC_VOL_RATE takes Index 5 with Length 3, covering 5 to 7. The five invert flags below
        /// take one place each, ADCn_INVERT at Index n-1, so every place from 0 to 7 in register 90
        /// is claimed exactly once.
        /// </summary>
        public PropertyType ADC_VOL_RATE = new PropertyType() { Register = 90, Index = 5, Length = 3 };
        public PropertyType ADC5_INVERT = new PropertyType() { Register = 90, Index = 4, Length = 1 };
        public PropertyType ADC4_INVERT = new PropertyType() { Register = 90, Index = 3, Length = 1 };
        public PropertyType ADC3_INVERT = new PropertyType() { Register = 90, Index = 2, Length = 1 };
        public PropertyType ADC2_INVERT = new PropertyType() { Register = 90, Index = 1, Length = 1 };
        public PropertyType ADC1_INVERT = new PropertyType() { Register = 90, Index = 0, Length = 1 };
        /// <summary>
        /// Length 16 is twice a single register's width, and the next entry starts at 93 rather
        /// than 92. This mask therefore spans 91 and 92, and any entry placed at 92 would overlap
        /// it.
        /// </summary>
        public PropertyType ADC_DITHER_MASK = new PropertyType() { Register = 91, Index = 0, Length = 16 };
        public PropertyType ADC_FIR_MODE = new PropertyType() { Register = 93, Index = 6, Length = 2 };
        public PropertyType ADC_MUTE_RIGHT = new PropertyType() { Register = 93, Index = 5, Length = 1 };
        public PropertyType ADC_MUTE_LEFT = new PropertyType() { Register = 93, Index = 4, Length = 1 };
        public PropertyType ADC_DITHER_SCALE = new PropertyType() { Register = 93, Index = 0, Length = 4 };
        public PropertyType ADC_IIR2_BW_SEL = new PropertyType() { Register = 94, Index = 6, Length = 2 };
        public PropertyType ADC_IIR1_BW_SEL = new PropertyType() { Register = 94, Index = 4, Length = 2 };
        public PropertyType ADC_IIR0_BW_SEL = new PropertyType() { Register = 94, Index = 2, Length = 2 };
        public PropertyType ADC_I2S_MODE = new PropertyType() { Register = 94, Index = 0, Length = 2 };
        public PropertyType ADC_NEG = new PropertyType() { Register = 95, Index = 7, Length = 1 };
        public PropertyType ADC_BYPASS_FTR_PROG_MCLK = new PropertyType() { Register = 95, Index = 6, Length = 1 };
        public PropertyType ADC_FIR_HOLD_ZERO = new PropertyType() { Register = 95, Index = 5, Length = 1 };
        public PropertyType ADC_IIR0_BYPASS = new PropertyType() { Register = 95, Index = 4, Length = 1 };
        public PropertyType ADC_DC_BYPASS = new PropertyType() { Register = 95, Index = 3, Length = 1 };
        public PropertyType ADC_ANALOG_HOLD_ZERO = new PropertyType() { Register = 95, Index = 2, Length = 1 };
        public PropertyType ADC_INPUT_SCALE = new PropertyType() { Register = 95, Index = 0, Length = 2 };
        /// <summary>
        /// Index 15 lies past 7 within register 96. The five channel selects sit at Index 3*(n-1)
        /// with Length 3, CH1 at 0 to 2 through CH5 at 12 to 14, so the six entries cover 0 to 15
        /// and the next entry is at 98.
        /// </summary>
        public PropertyType ADC_MONO_STEREOB = new PropertyType() { Register = 96, Index = 15, Length = 1 };
        public PropertyType ADC_CH5_SEL = new PropertyType() { Register = 96, Index = 12, Length = 3 };
        public PropertyType ADC_CH4_SEL = new PropertyType() { Register = 96, Index = 9, Length = 3 };
        public PropertyType ADC_CH3_SEL = new PropertyType() { Register = 96, Index = 6, Length = 3 };
        public PropertyType ADC_CH2_SEL = new PropertyType() { Register = 96, Index = 3, Length = 3 };
        public PropertyType ADC_CH1_SEL = new PropertyType() { Register = 96, Index = 0, Length = 3 };
        public PropertyType ADC_PDM_FS_RATIO = new PropertyType() { Register = 98, Index = 4, Length = 4 };
        public PropertyType ADC_FS_RATIO = new PropertyType() { Register = 98, Index = 0, Length = 4 };
        public PropertyType ADC_RUN_VOLUME5 = new PropertyType() { Register = 99, Index = 7, Length = 1 };
        public PropertyType ADC_RUN_VOLUME34 = new PropertyType() { Register = 99, Index = 6, Length = 1 };
        public PropertyType ADC_RUN_VOLUME12 = new PropertyType() { Register = 99, Index = 5, Length = 1 };
        public PropertyType ADC_CLKEN_CH_5 = new PropertyType() { Register = 99, Index = 4, Length = 1 };
        public PropertyType ADC_CLKEN_CH_4 = new PropertyType() { Register = 99, Index = 3, Length = 1 };
        public PropertyType ADC_CLKEN_CH_3 = new PropertyType() { Register = 99, Index = 2, Length = 1 };
        public PropertyType ADC_CLKEN_CH_2 = new PropertyType() { Register = 99, Index = 1, Length = 1 };
        public PropertyType ADC_CLKEN_CH_1 = new PropertyType() { Register = 99, Index = 0, Length = 1 };
        /// <summary>
        /// Register 100 claims only 0 to 5, through three 2-wide entries at Index 4, 2 and 0.
        /// Places 6 and 7 belong to no entry.
        /// </summary>
        public PropertyType ADC_SUM_SEL = new PropertyType() { Register = 100, Index = 4, Length = 2 };
        public PropertyType ADC_INT_23_BIAS = new PropertyType() { Register = 100, Index = 2, Length = 2 };
        public PropertyType ADC_INT_1_BIAS = new PropertyType() { Register = 100, Index = 0, Length = 2 };
        public PropertyType DIS_ADC_3RD = new PropertyType() { Register = 101, Index = 7, Length = 1 };
        public PropertyType ADC_COMP_SEL = new PropertyType() { Register = 101, Index = 4, Length = 3 };
        public PropertyType ADC_AMIC_ENA = new PropertyType() { Register = 101, Index = 3, Length = 1 };
        public PropertyType ADC_IDAC_SEL = new PropertyType() { Register = 101, Index = 0, Length = 3 };
        public PropertyType PDM2_ENA = new PropertyType() { Register = 102, Index = 7, Length = 1 };
        public PropertyType PDM1_ENA = new PropertyType() { Register = 102, Index = 6, Length = 1 };
        public PropertyType ADC_R_ENA = new PropertyType() { Register = 102, Index = 5, Length = 1 };
        public PropertyType ADC_L_ENA = new PropertyType() { Register = 102, Index = 4, Length = 1 };
        public PropertyType SEL_ADC_CLKIN = new PropertyType() { Register = 102, Index = 2, Length = 2 };
        public PropertyType SEL_ADC_CLK_DIV = new PropertyType() { Register = 102, Index = 0, Length = 2 };
        /// <summary>
        /// In register 103, Index 4 belongs to no entry. The three flags take 7, 6 and 5,
        /// PDM_CLK_DIV covers 2 to 3 and ADC_VREF_SEL covers 0 to 1.
        /// </summary>
        public PropertyType USE_DITHER = new PropertyType() { Register = 103, Index = 7, Length = 1 };
        public PropertyType USE_DWA = new PropertyType() { Register = 103, Index = 6, Length = 1 };
        public PropertyType USE_STATE = new PropertyType() { Register = 103, Index = 5, Length = 1 };
        public PropertyType PDM_CLK_DIV = new PropertyType() { Register = 103, Index = 2, Length = 2 };
        public PropertyType ADC_VREF_SEL = new PropertyType() { Register = 103, Index = 0, Length = 2 };
        public PropertyType ADC_DEC_RATE = new PropertyType() { Register = 104, Index = 0, Length = 8 };
    }
}
