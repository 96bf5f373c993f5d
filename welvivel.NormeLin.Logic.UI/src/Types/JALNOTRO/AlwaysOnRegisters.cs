/*
 * Describes the bit fields of registers 192 through 201 as PropertyType objects, each holding a
 * register number, a lowest bit (Index) and a width in bits (Length). Fields that share a register
 * split its bits without overlapping, so a value for one field has to go into its own bits and
 * leave its neighbours unchanged. Each instance builds its own PropertyType objects, and the
 * fields are public and can be reassigned.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.JALNOTRO
{
    public class AlwaysOnRegisters
    {
        public PropertyType AO_SOFT_RESET = new PropertyType
        {
            Register = 192,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 193 holds four fields: single bits at 7 and 6, three bits from 2 and two bits
        /// from 0.
        /// </summary>
        public PropertyType PLL_CP_PDB = new PropertyType
        {
            Register = 193,
            Index = 7,
            Length = 1

        };
        public PropertyType PLL_VCO_PDB = new PropertyType
        {
            Register = 193,
            Index = 6,
            Length = 1

        };
        /// <summary>
        /// Index 2 with Length 3 covers bits 2, 3 and 4, so bit 5 of register 193 has no field in
        /// this class.
        /// </summary>
        public PropertyType PLL_VCOP_BIAS_SEL = new PropertyType
        {
            Register = 193,
            Index = 2,
            Length = 3

        };
        public PropertyType PLL_VCO_BIAS_SEL = new PropertyType
        {
            Register = 193,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// Bit 31 is the top bit of the 32-bit span that register 194 starts.
        /// </summary>
        public PropertyType PLL_BYPASS = new PropertyType
        {
            Register = 194,
            Index = 31,
            Length = 1

        };
        public PropertyType PLL_LOW_BW = new PropertyType
        {
            Register = 194,
            Index = 30,
            Length = 1

        };
        public PropertyType PLL_CLK_IN_DIV = new PropertyType
        {
            Register = 194,
            Index = 20,
            Length = 9

        };
        /// <summary>
        /// Bits 0 through 19 sit directly under PLL_CLK_IN_DIV at bits 20 through 28. Together with
        /// the flags at bits 30 and 31 the span reaches 32 bits, and the next field starts at 198,
        /// four register numbers later.
        /// </summary>
        public PropertyType PLL_CLK_FB_DIV = new PropertyType
        {
            Register = 194,
            Index = 0,
            Length = 20

        };
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType
        {
            Register = 198,
            Index = 14,
            Length = 2

        };
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType
        {
            Register = 198,
            Index = 9,
            Length = 3

        };
        /// <summary>
        /// Bits 0 through 8 give values 0 to 511. PLL_PFD_DELAY_SEL ends at bit 15, so register 198
        /// is treated as 16 bits wide, which fits the next field starting at 200.
        /// </summary>
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType
        {
            Register = 198,
            Index = 0,
            Length = 9

        };
        public PropertyType PLL_HV_REG_BYPASS = new PropertyType
        {
            Register = 200,
            Index = 5,
            Length = 1

        };
        public PropertyType PLL_LV_REG_BYPASS = new PropertyType
        {
            Register = 200,
            Index = 4,
            Length = 1

        };
        public PropertyType PLL_HV_REG_PDB = new PropertyType
        {
            Register = 200,
            Index = 3,
            Length = 1

        };
        public PropertyType PLL_LV_REG_PDB = new PropertyType
        {
            Register = 200,
            Index = 2,
            Length = 1

        };
        /// <summary>
        /// Bits 0 and 1, under four single-bit flags at bits 2 through 5 of register 200.
        /// </summary>
        public PropertyType PLL_VREF_SEL = new PropertyType
        {
            Register = 200,
            Index = 0,
            Length = 2

        };
        public PropertyType SEL_DAC_CLKIN = new PropertyType
        {
            Register = 201,
            Index = 4,
            Length = 1

        };
        public PropertyType PD_XTAL = new PropertyType
        {
            Register = 201,
            Index = 3,
            Length = 1

        };
        /// <summary>
        /// Three bits, 0 through 2, so values 0 to 7, below SEL_DAC_CLKIN at bit 4 and PD_XTAL at
        /// bit 3.
        /// </summary>
        public PropertyType PLL_INPUT_CLK = new PropertyType
        {
            Register = 201,
            Index = 0,
            Length = 3

        };
    }
}
