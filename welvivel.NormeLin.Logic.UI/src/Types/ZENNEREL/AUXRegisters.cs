/*
 * Holds three descriptors at registers 105 and 107; the 16-wide step size at 105 accounts for 106
 * being skipped.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class AUXRegisters
    {

        public AUXRegisters()
        {

        }
        public PropertyType ASP_AUX_STEP_SIZE = new PropertyType() { Register = 105, Index = 0, Length = 16 };
        public PropertyType AUX_ALTER_MIX = new PropertyType() { Register = 107, Index = 7, Length = 1 };
        public PropertyType ASP_AUX_CUSTOM_ADDR = new PropertyType() { Register = 107, Index = 0, Length = 6 };
    }
}
