/*
 * Lists the bit fields of a second block of registers, 192 to 206, in the same Register, Index and
 * Length form as the DAC table. Most registers are single bytes. PLL_CLK_FB_DIV, however, spans 24
 * bits from 197, and the fields starting at 200 reach bit 23, so the register numbers jump from
 * 197 to 200 and from 200 to 203. The class has no behaviour of its own, and each instance creates
 * its own descriptors.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX
{
    /// <summary>
    /// All members are public fields that are not readonly, with inline initialisers. No position
    /// is checked, so any change to Index or Length must keep each field inside its span and clear
    /// of its neighbours.
    /// </summary>
    public class PLLRegisters
    {
        //192
        public PropertyType AO_SOFT_RESET = new PropertyType() { Register = 192, Index = 7, Length = 1 };
        public PropertyType PLL_SOFT_RESET = new PropertyType() { Register = 192, Index = 6, Length = 1 };
        public PropertyType I2C_ADDR = new PropertyType() { Register = 192, Index = 2, Length = 1 };
        public PropertyType AO_GPIO1_SDB = new PropertyType() { Register = 192, Index = 1, Length = 1 };
        /// <summary>
        /// Register 192 assigns bits 0, 1, 2, 6 and 7, and bits 3–5 have no entry.
        /// </summary>
        public PropertyType PLL_CLKHV_PHASE_INV = new PropertyType() { Register = 192, Index = 0, Length = 1 };

        //193
        public PropertyType PLL_BYP = new PropertyType() { Register = 193, Index = 7, Length = 1 };
        public PropertyType DVDD_SHUNTB = new PropertyType() { Register = 193, Index = 6, Length = 1 };
        public PropertyType SEL_1V_DREG = new PropertyType() { Register = 193, Index = 5, Length = 1 };
        public PropertyType PLL_HVREG_VREF_SEL = new PropertyType() { Register = 193, Index = 3, Length = 2 };
        /// <summary>
        /// Two bits from bit 1 give bits 1–2. With PLL_HVREG_VREF_SEL at bits 3–4, register 193 is
        /// fully taken.
        /// </summary>
        public PropertyType SEL_PLL_IN = new PropertyType() { Register = 193, Index = 1, Length = 2 };
        public PropertyType EN_PLL_CLKIN = new PropertyType() { Register = 193, Index = 0, Length = 1 };

        //194
        public PropertyType PLL_NS_GAIN = new PropertyType() { Register = 194, Index = 4, Length = 4 };
        public PropertyType PLL_NS_EN = new PropertyType() { Register = 194, Index = 3, Length = 1 };
        public PropertyType AUTO_LOCK_EN = new PropertyType() { Register = 194, Index = 2, Length = 1 };
        public PropertyType VREF_HOLD_REG = new PropertyType() { Register = 194, Index = 1, Length = 1 };
        /// <summary>
        /// PLL_NS_GAIN takes the upper nibble, bits 4–7, and four one-bit flags fill bits 0–3.
        /// </summary>
        public PropertyType VREF_HOLD_ENABLE = new PropertyType() { Register = 194, Index = 0, Length = 1 };

        //195
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType() { Register = 195, Index = 5, Length = 3 };
        /// <summary>
        /// Three bits at 5–7, two at 3–4 and three single bits below them make up all of register
        /// 195.
        /// </summary>
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType() { Register = 195, Index = 3, Length = 2 };
        public PropertyType PLL_VCO_FL_PD = new PropertyType() { Register = 195, Index = 2, Length = 1 };
        public PropertyType PLL_VCO_PDB = new PropertyType() { Register = 195, Index = 1, Length = 1 };
        public PropertyType PLL_CP_PDB = new PropertyType() { Register = 195, Index = 0, Length = 1 };

        //196
        public PropertyType PLL_VCO_BAND_CTRL = new PropertyType() { Register = 196, Index = 5, Length = 3 };
        public PropertyType PLL_VCO_KVCO_CTRL = new PropertyType() { Register = 196, Index = 2, Length = 3 };
        /// <summary>
        /// Register 196 splits into 3 + 3 + 2 bits, at 5–7, 2–4 and 0–1.
        /// </summary>
        public PropertyType PLL_VCO_BIAS = new PropertyType() { Register = 196, Index = 0, Length = 2 };

        //197
        public PropertyType PLL_CLK_FB_DIV = new PropertyType() { Register = 197, Index = 0, Length = 24 };

        //200
        public PropertyType PLL_REG_PDB_HV = new PropertyType() { Register = 200, Index = 23, Length = 1 };
        public PropertyType PLL_REG_PDB_1V2 = new PropertyType() { Register = 200, Index = 22, Length = 1 };
        public PropertyType PLL_REG_BYP_HV = new PropertyType() { Register = 200, Index = 21, Length = 1 };
        public PropertyType PLL_REG_BYP_1V2 = new PropertyType() { Register = 200, Index = 20, Length = 1 };
        public PropertyType PLL_LOW_BW = new PropertyType() { Register = 200, Index = 19, Length = 1 };
        /// <summary>
        /// Nine bits from bit 10 give bits 10–18. Together with PLL_CLK_IN_DIV at 1–9,
        /// PLL_FB_DIV_LOAD at bit 0 and the single flags at 19–23, all 24 bits of the span starting
        /// at 200 are taken.
        /// </summary>
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType() { Register = 200, Index = 10, Length = 9 };
        public PropertyType PLL_CLK_IN_DIV = new PropertyType() { Register = 200, Index = 1, Length = 9 };
        public PropertyType PLL_FB_DIV_LOAD = new PropertyType() { Register = 200, Index = 0, Length = 1 };

        //203
        public PropertyType PLL_VCO_FLIMIT_CTRL = new PropertyType() { Register = 203, Index = 6, Length = 2 };
        public PropertyType PLL_DIG_RSTB = new PropertyType() { Register = 203, Index = 5, Length = 1 };
        public PropertyType PLL_VCO_DIODE_EN = new PropertyType() { Register = 203, Index = 4, Length = 1 };
        public PropertyType PLL_OREG_VREF_1V8 = new PropertyType() { Register = 203, Index = 3, Length = 1 };
        public PropertyType PLL_OSCREG_PDB = new PropertyType() { Register = 203, Index = 2, Length = 1 };
        public PropertyType PLL_OREG_VREF_SEL = new PropertyType() { Register = 203, Index = 1, Length = 1 };
        /// <summary>
        /// Register 203 is fully taken: a two-bit field at 6–7 and six single bits below it.
        /// </summary>
        public PropertyType PLL_RCOSC_EN = new PropertyType() { Register = 203, Index = 0, Length = 1 };

        //204
        public PropertyType EXT_NS_MCP = new PropertyType() { Register = 204, Index = 6, Length = 1 };
        public PropertyType PLL_EN_CLK_DET = new PropertyType() { Register = 204, Index = 5, Length = 1 };
        public PropertyType PLL_SEL3V_OSCREG = new PropertyType() { Register = 204, Index = 4, Length = 1 };
        /// <summary>
        /// Four bits at 0–3 and single bits at 4–6 leave bit 7 of register 204 without an entry.
        /// </summary>
        public PropertyType PLL_FSEL_LVOSC = new PropertyType() { Register = 204, Index = 0, Length = 4 };

        //205
        public PropertyType JD68_RB_IN = new PropertyType() { Register = 205, Index = 7, Length = 1 };
        public PropertyType JD57_RB_IN = new PropertyType() { Register = 205, Index = 6, Length = 1 };
        public PropertyType JD24_RB_IN = new PropertyType() { Register = 205, Index = 5, Length = 1 };
        public PropertyType JD13_RB_IN = new PropertyType() { Register = 205, Index = 4, Length = 1 };
        public PropertyType JD68_RB_RM = new PropertyType() { Register = 205, Index = 3, Length = 1 };
        public PropertyType JD57_RB_RM = new PropertyType() { Register = 205, Index = 2, Length = 1 };
        public PropertyType JD24_RB_RM = new PropertyType() { Register = 205, Index = 1, Length = 1 };
        /// <summary>
        /// Register 205 gives each JD group two flags: the _IN flags at bits 4–7 and the _RM flags
        /// at bits 0–3, each ordered JD13, JD24, JD57, JD68 from low to high.
        /// </summary>
        public PropertyType JD13_RB_RM = new PropertyType() { Register = 205, Index = 0, Length = 1 };

        //206
        public PropertyType PD_INT_PU = new PropertyType() { Register = 206, Index = 7, Length = 1 };
        public PropertyType JD68_VREF_SEL = new PropertyType() { Register = 206, Index = 3, Length = 1 };
        public PropertyType JD57_VREF_SEL = new PropertyType() { Register = 206, Index = 2, Length = 1 };
        public PropertyType JD24_VREF_SEL = new PropertyType() { Register = 206, Index = 1, Length = 1 };
        /// <summary>
        /// Register 206 has the four select bits at 0–3 and PD_INT_PU at bit 7, so bits 4–6 have no
        /// entry.
        /// </summary>
        public PropertyType JD13_VREF_SEL = new PropertyType() { Register = 206, Index = 0, Length = 1 };

    }
}
