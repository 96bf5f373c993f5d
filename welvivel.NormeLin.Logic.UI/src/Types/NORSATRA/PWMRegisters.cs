namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Three pulse-width outputs, each with a full eight-bit COUNT register followed by a full
    /// eight-bit FREQ register, at addresses 140 to 145.
    /// </summary>
    public class PWMRegisters
    {
        /// <remarks>
        /// Register address: 140 (0x8c).
        /// </remarks>
        public PropertyType PWM1_COUNT = new PropertyType() { Register = 140, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 141 (0x8d).
        /// </remarks>
        public PropertyType PWM1_FREQ = new PropertyType() { Register = 141, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 142 (0x8e).
        /// </remarks>
        public PropertyType PWM2_COUNT = new PropertyType() { Register = 142, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 143 (0x8f).
        /// </remarks>
        public PropertyType PWM2_FREQ = new PropertyType() { Register = 143, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 144 (0x90).
        /// </remarks>
        public PropertyType PWM3_COUNT = new PropertyType() { Register = 144, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 145 (0x91).
        /// </remarks>
        public PropertyType PWM3_FREQ = new PropertyType() { Register = 145, Index = 0, Length = 8 };
    }
}
