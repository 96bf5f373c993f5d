namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Signal-processor fields. Unlike the other classes, the addresses here are not contiguous:
    /// 105 to 107, then 128 to 139. Registers 108 to 127 belong to other groups.
    /// </summary>
    public class ASPRegisters
    {
        /// <remarks>
        /// Register address: 105 (0x69).
        /// </remarks>
        public PropertyType ASP_AUX_STEP_SIZE = new PropertyType() { Register = 105, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 107 (0x6b).
        /// </remarks>
        public PropertyType ASP_AUX_CUSTOM_ADDR = new PropertyType() { Register = 107, Index = 0, Length = 6 };
        /// <remarks>
        /// Register address: 128 (0x80).
        /// </remarks>
        public PropertyType AUX_ASP_ENABLE = new PropertyType() { Register = 128, Index = 6, Length = 1 };
        /// <summary>
        /// The write-enable bits for the DAC and AUX program and coefficient memories are separate
        /// flags in register 128. Bits 2, 3 and 7 are not assigned.
        /// </summary>
        public PropertyType ASP_DAC_PROGRAM_WE = new PropertyType() { Register = 128, Index = 5, Length = 1 };
        public PropertyType ASP_DAC_COEFF_WE = new PropertyType() { Register = 128, Index = 4, Length = 1 };
        public PropertyType ASP_AUX_PROGRAM_WE = new PropertyType() { Register = 128, Index = 1, Length = 1 };
        /// <summary>
        /// ASP_COEFF_CH1 and ASP_COEFF_CH2 are 32 bits wide, covering registers 131 to 134 and 135
        /// to 138. ASP_COEFF_ADDR at 139 is the first register after them.
        /// </summary>
        public PropertyType ASP_AUX_COEFF_WE = new PropertyType() { Register = 128, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 129 (0x81).
        /// </remarks>
        public PropertyType ASP_PROGRAM = new PropertyType() { Register = 129, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 130 (0x82).
        /// </remarks>
        public PropertyType ASP_PROGRAM_ADDR = new PropertyType() { Register = 130, Index = 0, Length = 7 };
        /// <remarks>
        /// Register address: 131 (0x83).
        /// </remarks>
        public PropertyType ASP_COEFF_CH1 = new PropertyType() { Register = 131, Index = 0, Length = 32 };
        /// <remarks>
        /// Register address: 135 (0x87).
        /// </remarks>
        public PropertyType ASP_COEFF_CH2 = new PropertyType() { Register = 135, Index = 0, Length = 32 };
        /// <remarks>
        /// Register address: 139 (0x8b).
        /// </remarks>
        public PropertyType ASP_COEFF_ADDR = new PropertyType() { Register = 139, Index = 0, Length = 6 };
    }
}
