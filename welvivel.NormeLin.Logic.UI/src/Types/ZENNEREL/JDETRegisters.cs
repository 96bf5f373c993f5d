/*
 * Lists the settings in registers 112 through 121 as PropertyType values, each giving a Register
 * number, an Index and a Length. Every entry here is at most 8 wide and every number from 112 to
 * 121 appears, so no register number is skipped. The block begins right after MUXRegisters' last
 * entry at 111 and stops one below PLLRegisters' first entry at 122. The class computes nothing;
 * the values are all it holds.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class JDETRegisters
    {
        /// <summary>
        /// The body is empty; the initializers run first on each construction, so every instance
        /// owns fresh descriptors.
        /// </summary>
        public JDETRegisters()
        {

        }
        /// <summary>
        /// Register 112 holds four flags at 7 down to 4 above the 4-wide MIC_REG_GAIN at 0 to 3.
        /// </summary>
        public PropertyType PDB_IDAC_LOG = new PropertyType() { Register = 112, Index = 7, Length = 1 };
        public PropertyType PDB_IDAC_LIN = new PropertyType() { Register = 112, Index = 6, Length = 1 };
        public PropertyType PDB_IDAC_REF = new PropertyType() { Register = 112, Index = 5, Length = 1 };
        public PropertyType MIC_REG_PDB = new PropertyType() { Register = 112, Index = 4, Length = 1 };
        public PropertyType MIC_REG_GAIN = new PropertyType() { Register = 112, Index = 0, Length = 4 };
        /// <summary>
        /// Registers 113 and 114 are each eight 1-wide flags, Index 7 down to 0.
        /// </summary>
        public PropertyType JDET_VTH = new PropertyType() { Register = 113, Index = 7, Length = 1 };
        public PropertyType JDET_DFF_RB2 = new PropertyType() { Register = 113, Index = 6, Length = 1 };
        public PropertyType JDET_DFF_R1 = new PropertyType() { Register = 113, Index = 5, Length = 1 };
        public PropertyType JDET_GND_ENA = new PropertyType() { Register = 113, Index = 4, Length = 1 };
        public PropertyType JDET_HOLD = new PropertyType() { Register = 113, Index = 3, Length = 1 };
        public PropertyType JDET_COMP_BD = new PropertyType() { Register = 113, Index = 2, Length = 1 };
        public PropertyType JDET_COMP_BM = new PropertyType() { Register = 113, Index = 1, Length = 1 };
        public PropertyType JDET_COMP_IM = new PropertyType() { Register = 113, Index = 0, Length = 1 };
        public PropertyType SEL_VREF = new PropertyType() { Register = 114, Index = 7, Length = 1 };
        public PropertyType PDB_V2I_B = new PropertyType() { Register = 114, Index = 6, Length = 1 };
        public PropertyType PDB_V2I_A = new PropertyType() { Register = 114, Index = 5, Length = 1 };
        public PropertyType PDB_BIAS = new PropertyType() { Register = 114, Index = 4, Length = 1 };
        public PropertyType JDET_INV_IMP_COMP = new PropertyType() { Register = 114, Index = 3, Length = 1 };
        public PropertyType SEL_SW_JDET_TIP = new PropertyType() { Register = 114, Index = 2, Length = 1 };
        public PropertyType SEL_SW_LEFT = new PropertyType() { Register = 114, Index = 1, Length = 1 };
        public PropertyType SEL_SW_RIGHT = new PropertyType() { Register = 114, Index = 0, Length = 1 };
        /// <summary>
        /// The 3-wide entry at Index 5 covers 5 to 7, above five flags at 4 down to 0.
        /// </summary>
        public PropertyType JDET_CLK_CTR_SEL = new PropertyType() { Register = 115, Index = 5, Length = 3 };
        public PropertyType SEL_RLIM = new PropertyType() { Register = 115, Index = 4, Length = 1 };
        public PropertyType SEL_BD = new PropertyType() { Register = 115, Index = 3, Length = 1 };
        public PropertyType SEL_BM = new PropertyType() { Register = 115, Index = 2, Length = 1 };
        public PropertyType SEL_MM = new PropertyType() { Register = 115, Index = 1, Length = 1 };
        public PropertyType SEL_HM = new PropertyType() { Register = 115, Index = 0, Length = 1 };
        /// <summary>
        /// Register 116 claims 7, 1 to 3 and 0, because the slew control has Length 3 from Index 1.
        /// Places 4 to 6 belong to no entry.
        /// </summary>
        public PropertyType MIC_BBIAS_BYP = new PropertyType() { Register = 116, Index = 7, Length = 1 };
        public PropertyType JDET_INTEGRATOR_SLEW_CTRL = new PropertyType() { Register = 116, Index = 1, Length = 3 };
        public PropertyType JDET_INTEGRATOR_UP_CTRL = new PropertyType() { Register = 116, Index = 0, Length = 1 };
        public PropertyType JDET_RAMP_SPEED = new PropertyType() { Register = 117, Index = 0, Length = 8 };
        /// <summary>
        /// Register 118 is again eight flags, at 7 down to 0.
        /// </summary>
        public PropertyType JDET_REF_INT_CLEAR = new PropertyType() { Register = 118, Index = 7, Length = 1 };
        public PropertyType JDET_REF_INT_UP = new PropertyType() { Register = 118, Index = 6, Length = 1 };
        public PropertyType JDET_REF_DAC_SEL = new PropertyType() { Register = 118, Index = 5, Length = 1 };
        public PropertyType JDET_INTEGRATOR_HUNT = new PropertyType() { Register = 118, Index = 4, Length = 1 };
        public PropertyType JDET_INTEGRATOR_UP = new PropertyType() { Register = 118, Index = 3, Length = 1 };
        public PropertyType JDET_INTEGRATOR_INIT = new PropertyType() { Register = 118, Index = 2, Length = 1 };
        public PropertyType JDET_RAMP_DITHER_ENB = new PropertyType() { Register = 118, Index = 1, Length = 1 };
        public PropertyType JDET_RAMP_UP = new PropertyType() { Register = 118, Index = 0, Length = 1 };
        /// <summary>
        /// MIC_REG_PDB_LOW and MIC_REG_PDB_HIGH are separate 8-wide entries at 119 and 120 rather
        /// than one 16-wide entry, so each carries its own Register number. The step size at 121
        /// closes the block.
        /// </summary>
        public PropertyType MIC_REG_PDB_LOW = new PropertyType() { Register = 119, Index = 0, Length = 8 };
        public PropertyType MIC_REG_PDB_HIGH = new PropertyType() { Register = 120, Index = 0, Length = 8 };
        public PropertyType JDET_REF_STEP_SIZE = new PropertyType() { Register = 121, Index = 0, Length = 8 };
    }
}
