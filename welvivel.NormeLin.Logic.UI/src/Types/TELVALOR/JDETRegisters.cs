/*
 * Names the fields at addresses 0x78 to 0x7E, each with a Register address, an Index and a Length.
 * This range lies between the ADC range that ends at 0x77 and PLL_CP_PDB at 0x7F. Entries that
 * share an address divide it by Index, and some indices are left without a name.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class JDETRegisters
    {
        /// <summary>
        /// Register 0x78 has eight single entries, one at each Index from 7 to 0.
        /// </summary>
        public PropertyType JDET_GND_FRC_EN = new PropertyType { Register = 0x78, Index = 7, Length = 1 };
        public PropertyType PDB_BIAS = new PropertyType { Register = 0x78, Index = 6, Length = 1 };
        public PropertyType JDET_DFF2_RESETB = new PropertyType { Register = 0x78, Index = 5, Length = 1 };
        public PropertyType JDET_DFF1_RESET = new PropertyType { Register = 0x78, Index = 4, Length = 1 };
        public PropertyType PDB_COMP_GND = new PropertyType { Register = 0x78, Index = 3, Length = 1 };
        public PropertyType JDET_GND_VREF = new PropertyType { Register = 0x78, Index = 2, Length = 1 };
        public PropertyType JDET_WU_VREF = new PropertyType { Register = 0x78, Index = 1, Length = 1 };
        public PropertyType JDET_HOLD = new PropertyType { Register = 0x78, Index = 0, Length = 1 };
        /// <summary>
        /// 0x79 names Index 7, 6, 5, 1 and 0. Index 2 to 4 has no entry.
        /// </summary>
        public PropertyType JDET_TIP_FRC_EN = new PropertyType { Register = 0x79, Index = 7, Length = 1 };
        public PropertyType JDET_GND_PU_EN = new PropertyType { Register = 0x79, Index = 6, Length = 1 };
        public PropertyType JDET_TIP_PU_EN = new PropertyType { Register = 0x79, Index = 5, Length = 1 };
        public PropertyType PDB_V2I = new PropertyType { Register = 0x79, Index = 1, Length = 1 };
        public PropertyType PDB_IDAC_REF = new PropertyType { Register = 0x79, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x7A has eight single entries, one at each Index from 7 to 0.
        /// </summary>
        public PropertyType MIC_SWITCH_1V8 = new PropertyType { Register = 0x7A, Index = 7, Length = 1 };
        public PropertyType SEL_MEAS = new PropertyType { Register = 0x7A, Index = 6, Length = 1 };
        public PropertyType SEL_MM = new PropertyType { Register = 0x7A, Index = 5, Length = 1 };
        public PropertyType SEL_BM = new PropertyType { Register = 0x7A, Index = 4, Length = 1 };
        public PropertyType PDM_COMP_BD = new PropertyType { Register = 0x7A, Index = 3, Length = 1 };
        public PropertyType PDB_COMP_MD = new PropertyType { Register = 0x7A, Index = 2, Length = 1 };
        public PropertyType PDB_BDMD_VREF = new PropertyType { Register = 0x7A, Index = 1, Length = 1 };
        public PropertyType SEL_VREF = new PropertyType { Register = 0x7A, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x7B names only Index 2 down to 0.
        /// </summary>
        public PropertyType MIC_SWITCH_2V6 = new PropertyType { Register = 0x7B, Index = 2, Length = 1 };
        public PropertyType MIC_SHUNT_CTRL1 = new PropertyType { Register = 0x7B, Index = 1, Length = 1 };
        public PropertyType MIC_SHUNT_CTRL0 = new PropertyType { Register = 0x7B, Index = 0, Length = 1 };
        /// <summary>
        /// 0x7C names Index 7, 6 and 5, plus JDET_CLK_CTRL_SEL over 0 to 2. Index 3 and 4 have no
        /// entry.
        /// </summary>
        public PropertyType JDET_REF_CTRL_CLEAR = new PropertyType { Register = 0x7C, Index = 7, Length = 1 };
        public PropertyType JDET_REF_CTRL_UP = new PropertyType { Register = 0x7C, Index = 6, Length = 1 };
        public PropertyType JDET_REF_OVERRIDE = new PropertyType { Register = 0x7C, Index = 5, Length = 1 };
        public PropertyType JDET_CLK_CTRL_SEL = new PropertyType { Register = 0x7C, Index = 0, Length = 3 };
        /// <summary>
        /// Length 6 from Index 0 covers Index 0 to 5 of 0x7D.
        /// </summary>
        public PropertyType JDET_REF_OVERRIDE_REG = new PropertyType { Register = 0x7D, Index = 0, Length = 6 };
        /// <summary>
        /// Length 8 fills all of 0x7E, the last address in this range.
        /// </summary>
        public PropertyType JDET_REF_CTRL_STEP_SIZE = new PropertyType { Register = 0x7E, Index = 0, Length = 8 };
    }
}
