/*
 * Names the fields at addresses 0x7F to 0x8D as PropertyType entries of Register, Index and
 * Length. Several entries here are wider than one address, so Index counts across the whole group:
 * 0x80 reaches Index 31 and 0x8B reaches Index 23. Every Index in each used group has a name.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class PLLRegisters
    {
        /// <summary>
        /// 0x7F is split into single entries at 7, 6 and 5, VCOP_BIAS_SEL over 2 to 4, and
        /// VCO_BIAS_SEL over 0 to 1.
        /// </summary>
        public PropertyType PLL_CP_PDB = new PropertyType { Register = 0x7F, Index = 7, Length = 1 };
        public PropertyType PLL_VCO_PDB = new PropertyType { Register = 0x7F, Index = 6, Length = 1 };
        public PropertyType PLL_BYPASS = new PropertyType { Register = 0x7F, Index = 5, Length = 1 };
        public PropertyType VCOP_BIAS_SEL = new PropertyType { Register = 0x7F, Index = 2, Length = 3 };
        public PropertyType VCO_BIAS_SEL = new PropertyType { Register = 0x7F, Index = 0, Length = 2 };
        /// <summary>
        /// The 0x80 entries span 32 positions: 31, 30, then 21 to 29 (Length 9), 20, and 0 to 19
        /// (Length 20). That uses four addresses, so the next group starts at 0x84.
        /// </summary>
        public PropertyType PLL_OSC_REG_BYP = new PropertyType { Register = 0x80, Index = 31, Length = 1 };
        public PropertyType PLL_OSC_REG_PDB = new PropertyType { Register = 0x80, Index = 30, Length = 1 };
        public PropertyType PLL_CLK_IN_DIV = new PropertyType { Register = 0x80, Index = 21, Length = 9 };
        public PropertyType PLL_FB_DIV_LOAD = new PropertyType { Register = 0x80, Index = 20, Length = 1 };
        public PropertyType PLL_CLK_FB_DIV = new PropertyType { Register = 0x80, Index = 0, Length = 20 };
        /// <summary>
        /// The 0x84 group covers 16 positions, 14 to 15, 12 to 13, 9 to 11 and 0 to 8, so it spans
        /// two addresses and 0x86 is next.
        /// </summary>
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType { Register = 0x84, Index = 14, Length = 2 };
        public PropertyType PLL_SEL_CLK_IN = new PropertyType { Register = 0x84, Index = 12, Length = 2 };
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType { Register = 0x84, Index = 9, Length = 3 };
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType { Register = 0x84, Index = 0, Length = 9 };
        /// <summary>
        /// Register 0x86 has eight single entries, one at each Index from 7 to 0.
        /// </summary>
        public PropertyType BG_SEL_0V9 = new PropertyType { Register = 0x86, Index = 7, Length = 1 };
        public PropertyType BG_SEL_1V = new PropertyType { Register = 0x86, Index = 6, Length = 1 };
        public PropertyType CLK_48M_ENB_SOF_DECODER = new PropertyType { Register = 0x86, Index = 5, Length = 1 };
        public PropertyType CLK_48M_ENB_LOCK = new PropertyType { Register = 0x86, Index = 4, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_VCO_DIV4 = new PropertyType { Register = 0x86, Index = 3, Length = 1 };
        public PropertyType CLK_48M_ENB_CLOCK_SMOOTH = new PropertyType { Register = 0x86, Index = 2, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_IFLOCK = new PropertyType { Register = 0x86, Index = 1, Length = 1 };
        public PropertyType CLK_48M_ENB_BOUNDS = new PropertyType { Register = 0x86, Index = 0, Length = 1 };
        public PropertyType CLK_48M_CLK_SEL_FORCE = new PropertyType { Register = 0x87, Index = 7, Length = 1 };
        /// <summary>
        /// CLK_48M_CLK_SEL covers Index 5 to 6, between CLK_48M_CLK_SEL_FORCE at 7 and the single
        /// entries at 4 to 0.
        /// </summary>
        public PropertyType CLK_48M_CLK_SEL = new PropertyType { Register = 0x87, Index = 5, Length = 2 };
        public PropertyType ENB_48M_CLK = new PropertyType { Register = 0x87, Index = 4, Length = 1 };
        public PropertyType PLL_LOW_BW = new PropertyType { Register = 0x87, Index = 3, Length = 1 };
        public PropertyType CLK_48M_GPIO_SDB = new PropertyType { Register = 0x87, Index = 2, Length = 1 };
        public PropertyType CLK_48M_LOOPBACK = new PropertyType { Register = 0x87, Index = 1, Length = 1 };
        public PropertyType CLK_48M_USE_CLK_EXT_REF = new PropertyType { Register = 0x87, Index = 0, Length = 1 };
        public PropertyType PLL_INT_FB_EN = new PropertyType { Register = 0x88, Index = 7, Length = 1 };
        public PropertyType PLL_RCOSC_PDB = new PropertyType { Register = 0x88, Index = 6, Length = 1 };
        public PropertyType PLL_HV_REG_BYPASS = new PropertyType { Register = 0x88, Index = 5, Length = 1 };
        public PropertyType PLL_LV_REG_BYPASS = new PropertyType { Register = 0x88, Index = 4, Length = 1 };
        public PropertyType PLL_HV_REG_PDB = new PropertyType { Register = 0x88, Index = 3, Length = 1 };
        public PropertyType PLL_LV_REG_PDB = new PropertyType { Register = 0x88, Index = 2, Length = 1 };
        /// <summary>
        /// PLL_VREF_SEL covers Index 0 to 1, under six single entries at 7 to 2.
        /// </summary>
        public PropertyType PLL_VREF_SEL = new PropertyType { Register = 0x88, Index = 0, Length = 2 };
        /// <summary>
        /// Length 16 takes 0x89 and 0x8A, so the next group starts at 0x8B.
        /// </summary>
        public PropertyType CLK_48M_VCO_PDM_IN = new PropertyType { Register = 0x89, Index = 0, Length = 16 };
        /// <summary>
        /// The 0x8B group covers 24 positions: 23, 20 to 22, 19, 18, 17, and 0 to 16. That reaches
        /// 0x8D, and the USB entry follows at 0x8E.
        /// </summary>
        public PropertyType CLEAR_CLK_REF_CNT = new PropertyType { Register = 0x8B, Index = 23, Length = 1 };
        public PropertyType PLL_REG_CNT_SEL = new PropertyType { Register = 0x8B, Index = 20, Length = 3 };
        public PropertyType CLK_48M_USE_F_IN = new PropertyType { Register = 0x8B, Index = 19, Length = 1 };
        public PropertyType CLK_48M_USE_VCO_PDM = new PropertyType { Register = 0x8B, Index = 18, Length = 1 };
        public PropertyType ENABLE_PLL_REF_CNT = new PropertyType { Register = 0x8B, Index = 17, Length = 1 };
        public PropertyType CLK_48M_F_FIN = new PropertyType { Register = 0x8B, Index = 0, Length = 17 };
    }
}
