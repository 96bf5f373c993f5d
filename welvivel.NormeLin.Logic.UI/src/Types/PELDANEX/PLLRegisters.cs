/*
 * Maps PLL, clock-source, regulator and reference settings in register numbers 192 to 204 to
 * PropertyType locations of register number, starting bit and bit width. Most registers are split
 * into small fields. The two 24-bit entries at 197 and 200 each cover three register numbers, so
 * the map skips from 197 to 200 and from 200 to 203.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class PLLRegisters
    {

        public PropertyType AO_SOFT_RESET = new PropertyType { Register = 192, Index = 7, Length = 1 };
        public PropertyType PLL_SOFT_RESET = new PropertyType { Register = 192, Index = 6, Length = 1 };
        /// <summary>
        /// PLL_NS_GAIN covers bits 2 to 5 of register 192, values 0 to 15, between the two reset
        /// bits above and the two flags below.
        /// </summary>
        public PropertyType PLL_NS_GAIN = new PropertyType { Register = 192, Index = 2, Length = 4 };
        public PropertyType PLL_NS_EN = new PropertyType { Register = 192, Index = 1, Length = 1 };
        public PropertyType PLL_CLKHV_PHASE = new PropertyType { Register = 192, Index = 0, Length = 1 };
        public PropertyType PLL_BYP = new PropertyType { Register = 193, Index = 7, Length = 1 };
        public PropertyType EN_ADC_CLK = new PropertyType { Register = 193, Index = 6, Length = 1 };
        /// <summary>
        /// The 2-bit selectors (0 to 3) take bits 4-5 and 1-2 of register 193, each with a one-bit
        /// enable directly below it, at bits 3 and 0.
        /// </summary>
        public PropertyType SEL_PLL_IN = new PropertyType { Register = 193, Index = 4, Length = 2 };
        public PropertyType EN_PLL_CLKIN = new PropertyType { Register = 193, Index = 3, Length = 1 };
        public PropertyType SEL_SYSCLK_IN = new PropertyType { Register = 193, Index = 1, Length = 2 };
        public PropertyType EN_CLKIN = new PropertyType { Register = 193, Index = 0, Length = 1 };

        public PropertyType DVDD_SHUNTB = new PropertyType { Register = 194, Index = 7, Length = 1 };
        public PropertyType SEL_1V_DREG = new PropertyType { Register = 194, Index = 6, Length = 1 };
        public PropertyType AUTO_LOCK_EN = new PropertyType { Register = 194, Index = 5, Length = 1 };
        public PropertyType VREF_HOLD_ENABLE = new PropertyType { Register = 194, Index = 4, Length = 1 };
        public PropertyType VREF_HOLD_REG = new PropertyType { Register = 194, Index = 3, Length = 1 };
        public PropertyType AO_GPIO1_SDB = new PropertyType { Register = 194, Index = 0, Length = 1 };

        /// <summary>
        /// Register 195 holds a 3-bit field at bits 5-7 (0 to 7), a 2-bit field at bits 3-4 (0 to
        /// 3) and three flags at bits 2, 1 and 0.
        /// </summary>
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType { Register = 195, Index = 5, Length = 3 };
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType { Register = 195, Index = 3, Length = 2 };
        public PropertyType PLL_VCO_FLIMIT_PD = new PropertyType { Register = 195, Index = 2, Length = 1 };
        public PropertyType PLL_VCO_PDB = new PropertyType { Register = 195, Index = 1, Length = 1 };
        public PropertyType PLL_CP_PDB = new PropertyType { Register = 195, Index = 0, Length = 1 };

        public PropertyType PLL_VCO_BAND_CTRL = new PropertyType { Register = 196, Index = 5, Length = 3 };
        public PropertyType PLL_VCO_KVCO_CTRL = new PropertyType { Register = 196, Index = 2, Length = 3 };
        public PropertyType PLL_VCO_IB_AMP_CTRL = new PropertyType { Register = 196, Index = 0, Length = 2 };

        /// <summary>
        /// Length 24 spreads the divider over register numbers 197 to 199, so its value can reach
        /// 16,777,215.
        /// </summary>
        public PropertyType PLL_CLK_FB_DIV = new PropertyType { Register = 197, Index = 0, Length = 24 };

        /// <summary>
        /// The entry at 200 is read as one 24-bit word: 2-bit fields at 22-23 and 20-21, a flag at
        /// 19, 9-bit dividers at 10-18 and 1-9 (0 to 511 each) and a load bit at 0, leaving no bit
        /// unassigned.
        /// </summary>
        public PropertyType PLL_REG_PDB = new PropertyType { Register = 200, Index = 22, Length = 2 };
        public PropertyType PLL_REG_BYP = new PropertyType { Register = 200, Index = 20, Length = 2 };
        public PropertyType PLL_LOW_BW = new PropertyType { Register = 200, Index = 19, Length = 1 };
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType { Register = 200, Index = 10, Length = 9 };
        public PropertyType PLL_CLK_IN_DIV = new PropertyType { Register = 200, Index = 1, Length = 9 };
        public PropertyType PLL_FB_DIV_LOAD = new PropertyType { Register = 200, Index = 0, Length = 1 };

        public PropertyType PLL_VCO_FLIMIT_CTRL = new PropertyType { Register = 203, Index = 6, Length = 2 };
        public PropertyType PLL_DIG_RSTB = new PropertyType { Register = 203, Index = 5, Length = 1 };
        public PropertyType EN_ICP_2X = new PropertyType { Register = 203, Index = 4, Length = 1 };
        public PropertyType PLL_VCO_DIODE_EN = new PropertyType { Register = 203, Index = 3, Length = 1 };
        /// <summary>
        /// A 3-bit selector (0 to 7) at bits 0-2 of register 203, under three flags at bits 3 to 5
        /// and a 2-bit field at bits 6-7.
        /// </summary>
        public PropertyType PLL_HVREG_VREF_SEL = new PropertyType { Register = 203, Index = 0, Length = 3 };

        public PropertyType PLL_VCO_CMP_ISET = new PropertyType { Register = 204, Index = 5, Length = 3 };
        public PropertyType PLL_EN_CLK_DET = new PropertyType { Register = 204, Index = 4, Length = 1 };
        public PropertyType PLL_HVREF_SRC_SEL = new PropertyType { Register = 204, Index = 3, Length = 1 };
        public PropertyType PLL_HVREF_SRC_SWEN = new PropertyType { Register = 204, Index = 2, Length = 1 };
        public PropertyType PLL_LVREF_SRC_SEL = new PropertyType { Register = 204, Index = 1, Length = 1 };
        public PropertyType PLL_LVREF_SRC_SWEN = new PropertyType { Register = 204, Index = 0, Length = 1 };

    }
}
