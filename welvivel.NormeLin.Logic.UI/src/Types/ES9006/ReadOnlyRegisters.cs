/*
 * Lists the read-only status fields from register 64 upward, each as a PropertyType that gives a
 * register number, a starting Index and a Length in bits. Fields wider than a byte take the
 * registers that follow, so DPLL_NUM's 32 bits run over registers 66 to 69.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ES9006
{
    public class ReadOnlyRegisters
    {
        #region Register 64
        public PropertyType CHIP_ID = new PropertyType { Register = 64, Index = 2, Length = 6 };
        public PropertyType AUTOMUTE_STATUS = new PropertyType { Register = 64, Index = 1, Length = 1 };
        public PropertyType LOCK_STATUS = new PropertyType { Register = 64, Index = 0, Length = 1 };
        #endregion

        #region Register 66
        public PropertyType DPLL_NUM = new PropertyType { Register = 66, Index = 0, Length = 32 };
        #endregion

        #region Register 70
        /// <summary>
        /// At 192 bits, this field spans 24 registers, 70 through 93.
        /// </summary>
        public PropertyType SPDIF_CH_STATUS = new PropertyType { Register = 70, Index = 0, Length = 192 };
        #endregion

        #region Register 95
        public PropertyType PROG_COEFF_OUT = new PropertyType { Register = 95, Index = 0, Length = 24 };
        #endregion
    }
}
