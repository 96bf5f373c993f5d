/*
 * Describes the ADC block of a register map as field descriptors, each giving an address, a
 * starting bit (Index) and a width in bits (Length). Fields at one address are listed from the top
 * bit down and do not overlap; register 95, for instance, is filled by seven of them from bit 7 to
 * bit 0. A value wider than a byte runs on into the following addresses: ADC_DITHER_MASK at 91 is
 * 16 bits and the next listed address is 93. The class holds only field initializers and has no
 * methods.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Every instance gets its own descriptors from these initializers, and the fields are public
    /// and not readonly, so any holder of an instance can replace one.
    /// </summary>
    public class ADCRegisters
    {
        /// <remarks>
        /// Register address: 85 (0x55).
        /// </remarks>
        public PropertyType VOLUME1 = new PropertyType() { Register = 85, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 86 (0x56).
        /// </remarks>
        public PropertyType VOLUME2 = new PropertyType() { Register = 86, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 87 (0x57).
        /// </remarks>
        public PropertyType VOLUME3 = new PropertyType() { Register = 87, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 88 (0x58).
        /// </remarks>
        public PropertyType VOLUME4 = new PropertyType() { Register = 88, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 89 (0x59).
        /// </remarks>
        public PropertyType VOLUME5 = new PropertyType() { Register = 89, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 90 (0x5a).
        /// </remarks>
        public PropertyType ADC_VOL_RATE = new PropertyType() { Register = 90, Index = 5, Length = 3 };
        /// <summary>
        /// Bits 4 down to 0 of register 90 are one invert flag per channel, with Index equal to the
        /// channel number minus one; ADC5_INVERT is therefore bit 4, mask 0x10, just below the
        /// three bits of ADC_VOL_RATE, and ADC1_INVERT at bit 0 leaves no bit of the byte
        /// unassigned.
        /// </summary>
        public PropertyType ADC5_INVERT = new PropertyType() { Register = 90, Index = 4, Length = 1 };
        public PropertyType ADC4_INVERT = new PropertyType() { Register = 90, Index = 3, Length = 1 };
        public PropertyType ADC3_INVERT = new PropertyType() { Register = 90, Index = 2, Length = 1 };
        public PropertyType ADC2_INVERT = new PropertyType() { Register = 90, Index = 1, Length = 1 };
        public PropertyType ADC1_INVERT = new PropertyType() { Register = 90, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 91 (0x5b).
        /// </remarks>
        public PropertyType ADC_DITHER_MASK = new PropertyType() { Register = 91, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 93 (0x5d).
        /// </remarks>
        public PropertyType ADC_FIR_MODE = new PropertyType() { Register = 93, Index = 6, Length = 2 };
        /// <summary>
        /// The two mute flags take bits 5 and 4 of register 93, between the 2-bit ADC_FIR_MODE at
        /// bits 6-7 and the dither scale below.
        /// </summary>
        public PropertyType ADC_MUTE_RIGHT = new PropertyType() { Register = 93, Index = 5, Length = 1 };
        public PropertyType ADC_MUTE_LEFT = new PropertyType() { Register = 93, Index = 4, Length = 1 };
        /// <summary>
        /// Four bits wide at bits 0-3, so ADC_DITHER_SCALE holds 0 to 15, mask 0x0F.
        /// </summary>
        public PropertyType ADC_DITHER_SCALE = new PropertyType() { Register = 93, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 94 (0x5e).
        /// </remarks>
        public PropertyType ADC_IIR2_BW_SEL = new PropertyType() { Register = 94, Index = 6, Length = 2 };
        /// <summary>
        /// Register 94 is four 2-bit fields at Index 6, 4, 2 and 0, each taking values 0 to 3.
        /// </summary>
        public PropertyType ADC_IIR1_BW_SEL = new PropertyType() { Register = 94, Index = 4, Length = 2 };
        public PropertyType ADC_IIR0_BW_SEL = new PropertyType() { Register = 94, Index = 2, Length = 2 };
        public PropertyType ADC_I2S_MODE = new PropertyType() { Register = 94, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 95 (0x5f).
        /// </remarks>
        public PropertyType ADC_NEG = new PropertyType() { Register = 95, Index = 7, Length = 1 };
        /// <summary>
        /// Bits 7 to 2 of register 95 are single flags, one per bit.
        /// </summary>
        public PropertyType ADC_BYPASS_FTR_PROG_MCLK = new PropertyType() { Register = 95, Index = 6, Length = 1 };
        public PropertyType ADC_FIR_HOLD_ZERO = new PropertyType() { Register = 95, Index = 5, Length = 1 };
        public PropertyType ADC_IIR0_BYPASS = new PropertyType() { Register = 95, Index = 4, Length = 1 };
        public PropertyType ADC_DC_BYPASS = new PropertyType() { Register = 95, Index = 3, Length = 1 };
        public PropertyType ADC_ANALOG_HOLD_ZERO = new PropertyType() { Register = 95, Index = 2, Length = 1 };
        /// <summary>
        /// The 2-bit input scale fills bits 0-1, so it ranges over 0 to 3.
        /// </summary>
        public PropertyType ADC_INPUT_SCALE = new PropertyType() { Register = 95, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 96 (0x60).
        /// </remarks>
        public PropertyType ADC_MONO_STEREOB = new PropertyType() { Register = 96, Index = 15, Length = 1 };
        /// <summary>
        /// Channel selects are 3 bits each at Index 3 times (channel minus 1): channel 5 at 12
        /// gives bits 12-14, mask 0x7000. With ADC_MONO_STEREOB at bit 15 they fill 16 bits,
        /// carrying register 96 into the next address; no field in this class is placed at 97.
        /// </summary>
        public PropertyType ADC_CH5_SEL = new PropertyType() { Register = 96, Index = 12, Length = 3 };
        public PropertyType ADC_CH4_SEL = new PropertyType() { Register = 96, Index = 9, Length = 3 };
        public PropertyType ADC_CH3_SEL = new PropertyType() { Register = 96, Index = 6, Length = 3 };
        public PropertyType ADC_CH2_SEL = new PropertyType() { Register = 96, Index = 3, Length = 3 };
        public PropertyType ADC_CH1_SEL = new PropertyType() { Register = 96, Index = 0, Length = 3 };
        /// <remarks>
        /// Register address: 98 (0x62).
        /// </remarks>
        public PropertyType ADC_PDM_FS_RATIO = new PropertyType() { Register = 98, Index = 4, Length = 4 };
        /// <summary>
        /// ADC_FS_RATIO and ADC_PDM_FS_RATIO split register 98 into a low and a high nibble, each 0
        /// to 15.
        /// </summary>
        public PropertyType ADC_FS_RATIO = new PropertyType() { Register = 98, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 99 (0x63).
        /// </remarks>
        public PropertyType ADC_RUN_VOLUME5 = new PropertyType() { Register = 99, Index = 7, Length = 1 };
        /// <summary>
        /// Bits 7 to 5 of register 99 are the three run flags; bits 4 to 0 are the per-channel
        /// clock enables.
        /// </summary>
        public PropertyType ADC_RUN_VOLUME34 = new PropertyType() { Register = 99, Index = 6, Length = 1 };
        public PropertyType ADC_RUN_VOLUME12 = new PropertyType() { Register = 99, Index = 5, Length = 1 };
        public PropertyType ADC_CLKEN_CH_5 = new PropertyType() { Register = 99, Index = 4, Length = 1 };
        public PropertyType ADC_CLKEN_CH_4 = new PropertyType() { Register = 99, Index = 3, Length = 1 };
        public PropertyType ADC_CLKEN_CH_3 = new PropertyType() { Register = 99, Index = 2, Length = 1 };
        public PropertyType ADC_CLKEN_CH_2 = new PropertyType() { Register = 99, Index = 1, Length = 1 };
        /// <summary>
        /// Each clock enable sits at Index channel minus one, so ADC_CLKEN_CH_1 is bit 0 and
        /// channel 5 is bit 4.
        /// </summary>
        public PropertyType ADC_CLKEN_CH_1 = new PropertyType() { Register = 99, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 100 (0x64).
        /// </remarks>
        public PropertyType ADC_SUM_SEL = new PropertyType() { Register = 100, Index = 4, Length = 2 };
        /// <summary>
        /// Register 100 uses only bits 0 to 5: three 2-bit fields at Index 4, 2 and 0, with bits 6
        /// and 7 left unmapped.
        /// </summary>
        public PropertyType ADC_INT_23_BIAS = new PropertyType() { Register = 100, Index = 2, Length = 2 };
        public PropertyType ADC_INT_1_BIAS = new PropertyType() { Register = 100, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 101 (0x65).
        /// </remarks>
        public PropertyType DIS_ADC_3RD = new PropertyType() { Register = 101, Index = 7, Length = 1 };
        /// <summary>
        /// ADC_COMP_SEL takes bits 4-6 of register 101, values 0 to 7, between DIS_ADC_3RD at bit 7
        /// and ADC_AMIC_ENA at bit 3.
        /// </summary>
        public PropertyType ADC_COMP_SEL = new PropertyType() { Register = 101, Index = 4, Length = 3 };
        public PropertyType ADC_AMIC_ENA = new PropertyType() { Register = 101, Index = 3, Length = 1 };
        public PropertyType ADC_IDAC_SEL = new PropertyType() { Register = 101, Index = 0, Length = 3 };
        /// <remarks>
        /// Register address: 102 (0x66).
        /// </remarks>
        public PropertyType PDM2_ENA = new PropertyType() { Register = 102, Index = 7, Length = 1 };
        /// <summary>
        /// Register 102 has four single-bit enables at bits 7 to 4 followed by two 2-bit clock
        /// fields at bits 2-3 and 0-1.
        /// </summary>
        public PropertyType PDM1_ENA = new PropertyType() { Register = 102, Index = 6, Length = 1 };
        public PropertyType ADC_R_ENA = new PropertyType() { Register = 102, Index = 5, Length = 1 };
        public PropertyType ADC_L_ENA = new PropertyType() { Register = 102, Index = 4, Length = 1 };
        public PropertyType SEL_ADC_CLKIN = new PropertyType() { Register = 102, Index = 2, Length = 2 };
        public PropertyType SEL_ADC_CLK_DIV = new PropertyType() { Register = 102, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 103 (0x67).
        /// </remarks>
        public PropertyType PDM_CLK_DIV = new PropertyType() { Register = 103, Index = 2, Length = 2 };
        /// <summary>
        /// Register 103 maps only its low nibble, PDM_CLK_DIV at bits 2-3 and ADC_VREF_SEL at bits
        /// 0-1; bits 4 to 7 have no field.
        /// </summary>
        public PropertyType ADC_VREF_SEL = new PropertyType() { Register = 103, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 104 (0x68).
        /// </remarks>
        public PropertyType ADC_DEC_RATE = new PropertyType() { Register = 104, Index = 0, Length = 8 };
    }
}
