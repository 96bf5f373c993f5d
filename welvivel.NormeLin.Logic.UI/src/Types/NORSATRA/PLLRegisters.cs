/*
 * Describes the PLL block of a register map as field descriptors of address, starting bit and bit
 * width, covering register 122, a 24-bit span from 123 and a 16-bit span from 126.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    public class PLLRegisters
    {
        /// <remarks>
        /// Register address: 122 (0x7a).
        /// </remarks>
        public PropertyType CP_PDB = new PropertyType() { Register = 122, Index = 7, Length = 1 };
        public PropertyType VCO_PDB = new PropertyType() { Register = 122, Index = 6, Length = 1 };
        public PropertyType DCD_BYPASS = new PropertyType() { Register = 122, Index = 5, Length = 1 };
        public PropertyType VCO_FREQ_BAND = new PropertyType() { Register = 122, Index = 2, Length = 3 };
        public PropertyType VCO_BIAS_SEL = new PropertyType() { Register = 122, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 123 (0x7b).
        /// </remarks>
        public PropertyType CLK_IN_DIV = new PropertyType() { Register = 123, Index = 12, Length = 9 };
        /// <summary>
        /// Both dividers are 9 bits, so each holds 0 to 511: CLK_IN_DIV at bits 12-20 and
        /// CLK_FB_DIV at bits 0-8, leaving bits 9-11 unmapped.
        /// </summary>
        public PropertyType CLK_FB_DIV = new PropertyType() { Register = 123, Index = 0, Length = 9 };
        /// <remarks>
        /// Register address: 126 (0x7e).
        /// </remarks>
        public PropertyType PFD_DELAY_SEL = new PropertyType() { Register = 126, Index = 14, Length = 2 };
        public PropertyType PLL_SEL_CLKIN = new PropertyType() { Register = 126, Index = 12, Length = 2 };
        public PropertyType USB_SEL_CLKIN = new PropertyType() { Register = 126, Index = 11, Length = 1 };
        public PropertyType CP_BIAS_SEL = new PropertyType() { Register = 126, Index = 9, Length = 2 };
        /// <summary>
        /// CLK_OUT_DIV is 9 bits at 0-8 (0 to 511); with CP_BIAS_SEL at 9-10, USB_SEL_CLKIN at 11
        /// and the 2-bit selects at 12-15, register 126 fills 16 bits.
        /// </summary>
        public PropertyType CLK_OUT_DIV = new PropertyType() { Register = 126, Index = 0, Length = 9 };
    }
}
