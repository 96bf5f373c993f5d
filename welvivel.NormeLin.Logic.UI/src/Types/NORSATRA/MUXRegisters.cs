/*
 * Describes the MUX block of a register map, addresses 108 to 111, as field descriptors of
 * address, starting bit and bit width.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    public class MUXRegisters
    {
        /// <remarks>
        /// Register address: 108 (0x6c).
        /// </remarks>
        public PropertyType MUX_MIC_ENA = new PropertyType() { Register = 108, Index = 4, Length = 1 };
        /// <summary>
        /// Register 108 holds three enables at bits 4, 3 and 2 over a 2-bit bias select; bits 5 to
        /// 7 have no field.
        /// </summary>
        public PropertyType MUX_R_ENA = new PropertyType() { Register = 108, Index = 3, Length = 1 };
        public PropertyType MUX_L_ENA = new PropertyType() { Register = 108, Index = 2, Length = 1 };
        public PropertyType MUX_BIAS_SEL = new PropertyType() { Register = 108, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 109 (0x6d).
        /// </remarks>
        public PropertyType MUX_L_INPUT_SEL = new PropertyType() { Register = 109, Index = 6, Length = 2 };
        /// <summary>
        /// Registers 109 to 111 share one layout: a 2-bit input select at bits 6-7 (0 to 3) and a
        /// 6-bit gain at bits 0-5, values 0 to 63, mask 0x3F.
        /// </summary>
        public PropertyType MUX_L_GAIN = new PropertyType() { Register = 109, Index = 0, Length = 6 };
        /// <remarks>
        /// Register address: 110 (0x6e).
        /// </remarks>
        public PropertyType MUX_R_INPUT_SEL = new PropertyType() { Register = 110, Index = 6, Length = 2 };
        public PropertyType MUX_R_GAIN = new PropertyType() { Register = 110, Index = 0, Length = 6 };
        /// <remarks>
        /// Register address: 111 (0x6f).
        /// </remarks>
        public PropertyType MUX_MIC_INPUT_SEL = new PropertyType() { Register = 111, Index = 6, Length = 2 };
        public PropertyType MUX_MIC_GAIN = new PropertyType() { Register = 111, Index = 0, Length = 6 };
    }
}
