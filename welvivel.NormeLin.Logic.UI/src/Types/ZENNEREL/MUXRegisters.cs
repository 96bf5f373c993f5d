/*
 * Describes registers 108 to 111 as PropertyType entries. Registers 109, 110 and 111 repeat one
 * layout, a 2-wide input select at Index 6 over a 6-wide gain at Index 0, for the L, R and MIC
 * entries in turn.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class MUXRegisters
    {

        public MUXRegisters()
        {

        }
        /// <summary>
        /// Register 108 claims only 0 to 4, with three flags at 4, 3 and 2 and a 2-wide bias select
        /// at 0.
        /// </summary>
        public PropertyType MUX_MIC_ENA = new PropertyType() { Register = 108, Index = 4, Length = 1 };
        public PropertyType MUX_R_ENA = new PropertyType() { Register = 108, Index = 3, Length = 1 };
        public PropertyType MUX_L_ENA = new PropertyType() { Register = 108, Index = 2, Length = 1 };
        public PropertyType MUX_BIAS_SEL = new PropertyType() { Register = 108, Index = 0, Length = 2 };
        public PropertyType MUX_L_INPUT_SEL_2BIT = new PropertyType() { Register = 109, Index = 6, Length = 2 };
        public PropertyType MUX_L_GAIN = new PropertyType() { Register = 109, Index = 0, Length = 6 };
        public PropertyType MUX_R_INPUT_SEL_2BIT = new PropertyType() { Register = 110, Index = 6, Length = 2 };
        public PropertyType MUX_R_GAIN = new PropertyType() { Register = 110, Index = 0, Length = 6 };
        public PropertyType MUX_MIC_INPUT_SEL = new PropertyType() { Register = 111, Index = 6, Length = 2 };
        public PropertyType MUX_MIC_GAIN = new PropertyType() { Register = 111, Index = 0, Length = 6 };
    }
}
