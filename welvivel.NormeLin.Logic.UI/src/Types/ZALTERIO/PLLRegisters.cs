/*
 * Maps PLL and power-control settings to register places from 0xC0 upward, each as a PropertyType
 * holding Register, Index and Length. Entries run in ascending address order, and within one
 * address from the highest Index down. Two addresses are treated as wider than a byte.
 * PLL_CLK_FB_DIV is 24 bits at 0xC5, and the fields at 0xC8 reach Index 23; in both cases the next
 * declared address is three further on.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class PLLRegisters
    {
        /// <summary>
        /// Bit 2 of 0xC0 has no field. The rest are two flags at bits 7 and 6, a three-bit field at
        /// 3–5, and single bits at 1 and 0.
        /// </summary>
        public PropertyType AO_SOFT_RESET = new PropertyType
        {
            Register = 0xC0,
            Index = 7,
            Length = 1
        };
        public PropertyType PLL_SOFT_RESET = new PropertyType
        {
            Register = 0xC0,
            Index = 6,
            Length = 1
        };
        public PropertyType PLL_VCO_CMP_ISET = new PropertyType
        {
            Register = 0xC0,
            Index = 3,
            Length = 3
        };
        public PropertyType AO_GPIO1_SDB = new PropertyType
        {
            Register = 0xC0,
            Index = 1,
            Length = 1
        };
        public PropertyType PLL_CLKHV_PHASE = new PropertyType
        {
            Register = 0xC0,
            Index = 0,
            Length = 1
        };
        public PropertyType PLL_BYP = new PropertyType
        {
            Register = 0xC1,
            Index = 7,
            Length = 1
        };
        public PropertyType DVDD_SHUNTB = new PropertyType
        {
            Register = 0xC1,
            Index = 6,
            Length = 1
        };
        public PropertyType SEL_1V_DREG = new PropertyType
        {
            Register = 0xC1,
            Index = 5,
            Length = 1
        };
        /// <summary>
        /// Bits 2–4 of 0xC1, mask 0x1C, values 0 to 7.
        /// </summary>
        public PropertyType PLL_HVREG_VREF_SEL = new PropertyType
        {
            Register = 0xC1,
            Index = 2,
            Length = 3
        };
        public PropertyType SEL_PLL_IN = new PropertyType
        {
            Register = 0xC1,
            Index = 1,
            Length = 1
        };
        public PropertyType EN_PLL_CLKIN = new PropertyType
        {
            Register = 0xC1,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// High nibble of 0xC2, mask 0xF0, values 0 to 15, above four single-bit flags.
        /// </summary>
        public PropertyType PLL_NS_GAIN = new PropertyType
        {
            Register = 0xC2,
            Index = 4,
            Length = 4
        };
        public PropertyType PLL_NS_EN = new PropertyType
        {
            Register = 0xC2,
            Index = 3,
            Length = 1
        };
        public PropertyType AUTO_LOCK_EN = new PropertyType
        {
            Register = 0xC2,
            Index = 2,
            Length = 1
        };
        public PropertyType VREF_HOLD_REG = new PropertyType
        {
            Register = 0xC2,
            Index = 1,
            Length = 1
        };
        public PropertyType VREF_HOLD_ENABLE = new PropertyType
        {
            Register = 0xC2,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// Bits 5–7 of 0xC3, mask 0xE0. PLL_PFD_DELAY_SEL below takes bits 3–4 (mask 0x18).
        /// </summary>
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType
        {
            Register = 0xC3,
            Index = 5,
            Length = 3
        };
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType
        {
            Register = 0xC3,
            Index = 3,
            Length = 2
        };
        public PropertyType PLL_VCO_FLIMIT_PD = new PropertyType
        {
            Register = 0xC3,
            Index = 2,
            Length = 1
        };
        public PropertyType PLL_VCO_PDB = new PropertyType
        {
            Register = 0xC3,
            Index = 1,
            Length = 1
        };
        public PropertyType PLL_CP_PDB = new PropertyType
        {
            Register = 0xC3,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// 0xC4 splits into 3 + 3 + 2 bits: 5–7, 2–4 and 0–1.
        /// </summary>
        public PropertyType PLL_VCO_BAND_CTRL = new PropertyType
        {
            Register = 0xC4,
            Index = 5,
            Length = 3
        };
        public PropertyType PLL_VCO_KVCO_CTRL = new PropertyType
        {
            Register = 0xC4,
            Index = 2,
            Length = 3
        };
        public PropertyType PLL_VCO_IB_AMP_CTRL = new PropertyType
        {
            Register = 0xC4,
            Index = 0,
            Length = 2
        };
        /// <summary>
        /// Spans 24 bits from 0xC5 through 0xC7, raw values 0 to 16,777,215; the next entry is at
        /// 0xC8.
        /// </summary>
        public PropertyType PLL_CLK_FB_DIV = new PropertyType
        {
            Register = 0xC5,
            Index = 0,
            Length = 24
        };
        /// <summary>
        /// 0xC8 is read as a 24-bit word: flags at bits 23 to 18, PLL_CLK_OUT_DIV_PHASE at 14–17,
        /// PLL_CLK_OUT_DIV at 10–13, PLL_CLK_IN_DIV at 1–9 and PLL_FB_DIV_LOAD at 0, with no bit
        /// left undeclared.
        /// </summary>
        public PropertyType PLL_REG_PDB_HV = new PropertyType
        {
            Register = 0xC8,
            Index = 23,
            Length = 1
        };
        public PropertyType PLL_REG_PDB_1V2 = new PropertyType
        {
            Register = 0xC8,
            Index = 22,
            Length = 1
        };
        public PropertyType PLL_REG_BYP_HV = new PropertyType
        {
            Register = 0xC8,
            Index = 21,
            Length = 1
        };
        public PropertyType PLL_REG_BYP_1V2 = new PropertyType
        {
            Register = 0xC8,
            Index = 20,
            Length = 1
        };
        public PropertyType PLL_LOW_BW = new PropertyType
        {
            Register = 0xC8,
            Index = 19,
            Length = 1
        };
        public PropertyType PLL_CLK_OUT_DIV_PHASE_EN = new PropertyType
        {
            Register = 0xC8,
            Index = 18,
            Length = 1
        };
        public PropertyType PLL_CLK_OUT_DIV_PHASE = new PropertyType
        {
            Register = 0xC8,
            Index = 14,
            Length = 4
        };
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType
        {
            Register = 0xC8,
            Index = 10,
            Length = 4
        };
        /// <summary>
        /// Nine bits, 1–9 of the 0xC8 word, raw values 0 to 511. Reading it means shifting right by
        /// 1 and masking with 0x1FF.
        /// </summary>
        public PropertyType PLL_CLK_IN_DIV = new PropertyType
        {
            Register = 0xC8,
            Index = 1,
            Length = 9
        };
        public PropertyType PLL_FB_DIV_LOAD = new PropertyType
        {
            Register = 0xC8,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// Bits 6–7 of 0xCB; bit 3 of this byte has no field.
        /// </summary>
        public PropertyType PLL_VCO_FLIMIT_CTRL = new PropertyType
        {
            Register = 0xCB,
            Index = 6,
            Length = 2
        };
        public PropertyType PLL_DIG_RSTB = new PropertyType
        {
            Register = 0xCB,
            Index = 5,
            Length = 1
        };
        public PropertyType PLL_VCO_DIODE_EN = new PropertyType
        {
            Register = 0xCB,
            Index = 4,
            Length = 1
        };
        public PropertyType EN_ICP_2X = new PropertyType
        {
            Register = 0xCB,
            Index = 2,
            Length = 1
        };
        public PropertyType EXT_NS_MCP = new PropertyType
        {
            Register = 0xCB,
            Index = 1,
            Length = 1
        };
        public PropertyType PLL_EN_CLK_DET = new PropertyType
        {
            Register = 0xCB,
            Index = 0,
            Length = 1
        };
    }
}
