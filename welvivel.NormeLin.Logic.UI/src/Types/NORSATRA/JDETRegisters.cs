/*
 * Describes the JDET block of a register map, addresses 112 to 121, as descriptors of address,
 * starting bit and bit width. Every field here fits within bits 0 to 7 and the addresses run
 * without gaps, so each address is one byte. Several registers are split entirely into single-bit
 * flags listed from bit 7 down, while MIC_REG_PDB_LOW, MIC_REG_PDB_HIGH and the last step size
 * take whole bytes at 119 to 121.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Instances each get their own descriptors, held in public writable fields.
    /// </summary>
    public class JDETRegisters
    {
        /// <remarks>
        /// Register address: 112 (0x70).
        /// </remarks>
        public PropertyType PDB_IDAC_LOG = new PropertyType() { Register = 112, Index = 7, Length = 1 };
        public PropertyType PDB_IDAC_LIN = new PropertyType() { Register = 112, Index = 6, Length = 1 };
        public PropertyType PDB_IDAC_REF = new PropertyType() { Register = 112, Index = 5, Length = 1 };
        public PropertyType MIC_REG_PDB = new PropertyType() { Register = 112, Index = 4, Length = 1 };
        /// <summary>
        /// MIC_REG_GAIN takes bits 0-3 under four single-bit flags, so it ranges from 0 to 15.
        /// </summary>
        public PropertyType MIC_REG_GAIN = new PropertyType() { Register = 112, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 113 (0x71).
        /// </remarks>
        public PropertyType JDET_VTH = new PropertyType() { Register = 113, Index = 7, Length = 1 };
        /// <summary>
        /// Register 113 is eight single-bit fields, one for each bit from 7 to 0.
        /// </summary>
        public PropertyType JDET_DFF_RB2 = new PropertyType() { Register = 113, Index = 6, Length = 1 };
        public PropertyType JDET_DFF_R1 = new PropertyType() { Register = 113, Index = 5, Length = 1 };
        public PropertyType JDET_GND_ENA = new PropertyType() { Register = 113, Index = 4, Length = 1 };
        public PropertyType JDET_HOLD = new PropertyType() { Register = 113, Index = 3, Length = 1 };
        public PropertyType JDET_COMP_BD = new PropertyType() { Register = 113, Index = 2, Length = 1 };
        public PropertyType JDET_COMP_BM = new PropertyType() { Register = 113, Index = 1, Length = 1 };
        public PropertyType JDET_COMP_IM = new PropertyType() { Register = 113, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 114 (0x72).
        /// </remarks>
        public PropertyType SEL_VREF = new PropertyType() { Register = 114, Index = 7, Length = 1 };
        /// <summary>
        /// Register 114 is likewise fully split into one-bit fields.
        /// </summary>
        public PropertyType PDB_V2I_B = new PropertyType() { Register = 114, Index = 6, Length = 1 };
        public PropertyType PDB_V2I_A = new PropertyType() { Register = 114, Index = 5, Length = 1 };
        public PropertyType PDB_BIAS = new PropertyType() { Register = 114, Index = 4, Length = 1 };
        public PropertyType JDET_INV_IMP_COMP = new PropertyType() { Register = 114, Index = 3, Length = 1 };
        /// <summary>
        /// The three switch selects take the low three bits: tip at bit 2, left at bit 1, right at
        /// bit 0.
        /// </summary>
        public PropertyType SEL_SW_JDET_TIP = new PropertyType() { Register = 114, Index = 2, Length = 1 };
        public PropertyType SEL_SW_LEFT = new PropertyType() { Register = 114, Index = 1, Length = 1 };
        public PropertyType SEL_SW_RIGHT = new PropertyType() { Register = 114, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 115 (0x73).
        /// </remarks>
        public PropertyType JDET_CLK_CTR_SEL = new PropertyType() { Register = 115, Index = 5, Length = 3 };
        /// <summary>
        /// JDET_CLK_CTR_SEL is 3 bits at 5-7, values 0 to 7; the five selects below fill bits 4 to
        /// 0 one bit each.
        /// </summary>
        public PropertyType SEL_RLIM = new PropertyType() { Register = 115, Index = 4, Length = 1 };
        public PropertyType SEL_BD = new PropertyType() { Register = 115, Index = 3, Length = 1 };
        public PropertyType SEL_BM = new PropertyType() { Register = 115, Index = 2, Length = 1 };
        public PropertyType SEL_MM = new PropertyType() { Register = 115, Index = 1, Length = 1 };
        public PropertyType SEL_HM = new PropertyType() { Register = 115, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 116 (0x74).
        /// </remarks>
        public PropertyType JDET_INTEGRATOR_SLEW_CTRL = new PropertyType() { Register = 116, Index = 1, Length = 4 };
        /// <summary>
        /// Register 116 maps bits 0 to 4 only: JDET_INTEGRATOR_SLEW_CTRL at bits 1-4 (0 to 15, mask
        /// 0x1E) and this flag at bit 0; bits 5 to 7 are unmapped.
        /// </summary>
        public PropertyType JDET_INTEGRATOR_UP_CTRL = new PropertyType() { Register = 116, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 117 (0x75).
        /// </remarks>
        public PropertyType JDET_RAMP_SPEED = new PropertyType() { Register = 117, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 118 (0x76).
        /// </remarks>
        public PropertyType JDET_REF_INT_CLEAR = new PropertyType() { Register = 118, Index = 7, Length = 1 };
        /// <summary>
        /// Register 118 is eight one-bit controls, JDET_REF_INT_CLEAR at bit 7 down to JDET_RAMP_UP
        /// at bit 0.
        /// </summary>
        public PropertyType JDET_REF_INT_UP = new PropertyType() { Register = 118, Index = 6, Length = 1 };
        public PropertyType JDET_REF_DAC_SEL = new PropertyType() { Register = 118, Index = 5, Length = 1 };
        /// <summary>
        /// The hunt and up flags for the integrator sit at bits 4 and 3.
        /// </summary>
        public PropertyType JDET_INTEGRATOR_HUNT = new PropertyType() { Register = 118, Index = 4, Length = 1 };
        public PropertyType JDET_INTEGRATOR_UP = new PropertyType() { Register = 118, Index = 3, Length = 1 };
        /// <summary>
        /// JDET_INTEGRATOR_INIT is bit 2, mask 0x04.
        /// </summary>
        public PropertyType JDET_INTEGRATOR_INIT = new PropertyType() { Register = 118, Index = 2, Length = 1 };
        public PropertyType JDET_RAMP_DITHER_ENB = new PropertyType() { Register = 118, Index = 1, Length = 1 };
        public PropertyType JDET_RAMP_UP = new PropertyType() { Register = 118, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 119 (0x77).
        /// </remarks>
        public PropertyType MIC_REG_PDB_LOW = new PropertyType() { Register = 119, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 120 (0x78).
        /// </remarks>
        public PropertyType MIC_REG_PDB_HIGH = new PropertyType() { Register = 120, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 121 (0x79).
        /// </remarks>
        public PropertyType JDET_REF_STEP_SIZE = new PropertyType() { Register = 121, Index = 0, Length = 8 };
    }
}
