/*
 * Describes registers 122 to 126 as PropertyType entries. Register 123's entries reach Index 23,
 * so they take 123 to 125 and the next entry begins at 126. The fields at 126 fill 0 to 15.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class PLLRegisters
    {

        public PLLRegisters()
        {

        }
        public PropertyType CP_PDB = new PropertyType() { Register = 122, Index = 7, Length = 1 };
        public PropertyType VCO_PDB = new PropertyType() { Register = 122, Index = 6, Length = 1 };
        public PropertyType DCD_BYPASS = new PropertyType() { Register = 122, Index = 5, Length = 1 };
        public PropertyType VCO_FREQ_BAND = new PropertyType() { Register = 122, Index = 2, Length = 3 };
        public PropertyType VCO_BIAS_SEL = new PropertyType() { Register = 122, Index = 0, Length = 2 };
        /// <summary>
        /// Within 123 the claimed ranges are 23, 12 to 20, 8, and 0 to 7, so 9 to 11 and 21 to 22
        /// belong to no entry. CP_BIAS_SEL_MSB is a separate entry from CP_BIAS_SEL at 126.
        /// </summary>
        public PropertyType CP_BIAS_SEL_MSB = new PropertyType() { Register = 123, Index = 23, Length = 1 };
        public PropertyType CLK_IN_DIV = new PropertyType() { Register = 123, Index = 12, Length = 9 };
        public PropertyType PLL_LOW_BW = new PropertyType() { Register = 123, Index = 8, Length = 1 };
        public PropertyType CLK_FB_DIV = new PropertyType() { Register = 123, Index = 0, Length = 8 };
        public PropertyType PFD_DELAY_SEL = new PropertyType() { Register = 126, Index = 14, Length = 2 };
        public PropertyType PLL_SEL_CLKIN = new PropertyType() { Register = 126, Index = 12, Length = 2 };
        public PropertyType USB_SEL_CLKIN = new PropertyType() { Register = 126, Index = 11, Length = 1 };
        public PropertyType CP_BIAS_SEL = new PropertyType() { Register = 126, Index = 9, Length = 2 };
        public PropertyType CLK_OUT_DIV = new PropertyType() { Register = 126, Index = 0, Length = 9 };
    }
}
