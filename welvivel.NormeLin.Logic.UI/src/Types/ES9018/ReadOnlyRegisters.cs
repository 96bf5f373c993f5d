/*
 * Holds the read-only fields: four one-bit status flags at bits 0–3 of register 27, and a 32-bit
 * DPLL_NUM that spans registers 28 to 31, each as a PropertyType.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ES9018
{
    public class ReadOnlyRegisters
    {
        #region Register 27
        public PropertyType DSD_PCM = new PropertyType { Register = 27, Index = 3, Length = 1 };
        public PropertyType SPDIF_VALID = new PropertyType { Register = 27, Index = 2, Length = 1 };
        public PropertyType SPDIF_EN = new PropertyType { Register = 27, Index = 1, Length = 1 };
        public PropertyType LOCK = new PropertyType { Register = 27, Index = 0, Length = 1 };
        #endregion

        #region Register 28-31
        public PropertyType DPLL_NUM = new PropertyType { Register = 28, Index = 0, Length = 32 };
        #endregion
    }
}
