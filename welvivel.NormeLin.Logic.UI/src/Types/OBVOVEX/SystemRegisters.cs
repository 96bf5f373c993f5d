/*
 * Describes where each named setting sits in a block of registers. Each public field of
 * SystemRegisters holds a PropertyType with three numbers: a register address (Register), a bit
 * position (Index) and a width in bits (Length). The class has no methods, so what is done with a
 * descriptor depends on the code that reads it. The fields are grouped by address, rising from 0
 * to 52. They mix single-bit flags, multi-bit selectors, whole-byte values and 16-bit values.
 * Addresses 10, 12, 18, 24 and 30 never appear; each follows a field whose bits reach 15, so those
 * fields take two addresses.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX {
    /// <summary>
    /// Every field is a public instance field that is neither static nor readonly. Each
    /// SystemRegisters object therefore builds its own descriptors when it is constructed, and any
    /// holder of the object can replace one afterwards. Index is the lowest bit of a span Length
    /// bits wide; register 0 confirms this reading, because its fields then fill bits 0 to 7
    /// exactly once. A descriptor's mask inside its register is ((1 &lt;&lt; Length) - 1) &lt;&lt;
    /// Index, and the largest value it holds is (1 &lt;&lt; Length) - 1.
    /// </summary>
    public class SystemRegisters {
        /// <summary>
        /// Register 0 is split into five single bits and one two-bit field. SOFT_RESET is bit 7
        /// (mask 0x80) and ENABLE_2X_MODE is bit 6 (0x40), the two top bits of the byte.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType() { Register = 0, Index = 7, Length = 1 };
        public PropertyType ENABLE_2X_MODE = new PropertyType() { Register = 0, Index = 6, Length = 1 };
        /// <summary>
        /// CH78_SEL is the only multi-bit field in register 0. It covers bits 4 and 5, so its mask
        /// is ((1 &lt;&lt; 2) - 1) &lt;&lt; 4 = 0x30. It holds values 0 to 3; storing 2 puts 0x20
        /// in the register byte. The masks of register 0 are 0x80, 0x40, 0x30, 0x08, 0x04, 0x02 and
        /// 0x01, which add up to 0xFF with no overlap.
        /// </summary>
        public PropertyType CH78_SEL = new PropertyType() { Register = 0, Index = 4, Length = 2 };
        public PropertyType CH56_SEL = new PropertyType() { Register = 0, Index = 3, Length = 1 };
        public PropertyType CH34_SEL = new PropertyType() { Register = 0, Index = 2, Length = 1 };
        public PropertyType AMP_MODE_REG = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        /// <summary>
        /// BIST_MODE takes bit 0 (mask 0x01), the lowest bit of register 0. Any new field added to
        /// register 0 would overlap an existing one, because all eight bits are already assigned.
        /// </summary>
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 0, Length = 1 };
        /// <summary>
        /// Register 1 holds two groups of four channel-pair flags. The upper group sits at bits 7
        /// to 4 and the lower group at bits 3 to 0, with the pairs in the same order in both. For a
        /// given pair, the ENABLE_NSMOD bit is the ENABLE_DAC bit plus 4; for example, CH34 is at
        /// bit 5 and bit 1.
        /// </summary>
        public PropertyType ENABLE_NSMOD_CH78 = new PropertyType() { Register = 1, Index = 7, Length = 1 };
        public PropertyType ENABLE_NSMOD_CH56 = new PropertyType() { Register = 1, Index = 6, Length = 1 };
        public PropertyType ENABLE_NSMOD_CH34 = new PropertyType() { Register = 1, Index = 5, Length = 1 };
        public PropertyType ENABLE_NSMOD_CH12 = new PropertyType() { Register = 1, Index = 4, Length = 1 };
        /// <summary>
        /// The lower nibble of register 1 starts here. ENABLE_DAC_CH78 is bit 3 (0x08) and
        /// ENABLE_DAC_CH12 is bit 0 (0x01), matching the order used by the upper nibble.
        /// </summary>
        public PropertyType ENABLE_DAC_CH78 = new PropertyType() { Register = 1, Index = 3, Length = 1 };
        public PropertyType ENABLE_DAC_CH56 = new PropertyType() { Register = 1, Index = 2, Length = 1 };
        public PropertyType ENABLE_DAC_CH34 = new PropertyType() { Register = 1, Index = 1, Length = 1 };
        public PropertyType ENABLE_DAC_CH12 = new PropertyType() { Register = 1, Index = 0, Length = 1 };
        /// <summary>
        /// Register 2 names bits 7, 6, 4, 3, 2, 1 and 0. No field in this class uses bit 5 of
        /// register 2, so a read-modify-write through these descriptors leaves that bit as found.
        /// </summary>
        public PropertyType DISABLE_ALWAYS_ON_SPI = new PropertyType() { Register = 2, Index = 7, Length = 1 };
        public PropertyType LOCK_PLL_REG = new PropertyType() { Register = 2, Index = 6, Length = 1 };
        /// <summary>
        /// The two DSD mode bits at positions 4 and 3 sit directly below the gap at bit 5. The
        /// three decode enables below them take bits 2, 1 and 0 (masks 0x04, 0x02, 0x01).
        /// </summary>
        public PropertyType DSD_DIRECT_MODE = new PropertyType() { Register = 2, Index = 4, Length = 1 };
        public PropertyType DSD_SYNC_MODE = new PropertyType() { Register = 2, Index = 3, Length = 1 };
        public PropertyType ENABLE_DOP_DECODE = new PropertyType() { Register = 2, Index = 2, Length = 1 };
        public PropertyType ENABLE_DSD_DECODE = new PropertyType() { Register = 2, Index = 1, Length = 1 };
        public PropertyType ENABLE_TDM_DECODE = new PropertyType() { Register = 2, Index = 0, Length = 1 };
        /// <summary>
        /// Register 3 has one flag at bit 7, one at bit 6 and a six-bit number in bits 0 to 5. The
        /// three masks, 0x80, 0x40 and 0x3F, cover the whole byte.
        /// </summary>
        public PropertyType ENABLE_SPDIF_ENCODE = new PropertyType() { Register = 3, Index = 7, Length = 1 };
        public PropertyType SELECT_IDAC_HALF = new PropertyType() { Register = 3, Index = 6, Length = 1 };
        /// <summary>
        /// SELECT_IDAC_NUM holds 0 to 63, and its mask is (1 &lt;&lt; 6) - 1 = 0x3F. A value of 64
        /// or more does not fit in these six bits and would reach into bit 6, the bit given to
        /// SELECT_IDAC_HALF.
        /// </summary>
        public PropertyType SELECT_IDAC_NUM = new PropertyType() { Register = 3, Index = 0, Length = 6 };
        /// <summary>
        /// Register 4 follows the same pattern as register 3, but with a seven-bit number.
        /// SELECT_MENC_HALF is bit 7 (0x80) and SELECT_MENC_NUM fills bits 0 to 6 (0x7F), giving
        /// values 0 to 127.
        /// </summary>
        public PropertyType SELECT_MENC_HALF = new PropertyType() { Register = 4, Index = 7, Length = 1 };
        public PropertyType SELECT_MENC_NUM = new PropertyType() { Register = 4, Index = 0, Length = 7 };
        /// <summary>
        /// In register 5, channel n sits at bit n - 1, so CH8 is bit 7 (0x80) and CH1 is bit 0
        /// (0x01). The eight single-bit fields fill the byte.
        /// </summary>
        public PropertyType ENABLE_ANALOG_DAC_CH8 = new PropertyType() { Register = 5, Index = 7, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH7 = new PropertyType() { Register = 5, Index = 6, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH6 = new PropertyType() { Register = 5, Index = 5, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH5 = new PropertyType() { Register = 5, Index = 4, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH4 = new PropertyType() { Register = 5, Index = 3, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH3 = new PropertyType() { Register = 5, Index = 2, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH2 = new PropertyType() { Register = 5, Index = 1, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH1 = new PropertyType() { Register = 5, Index = 0, Length = 1 };
        /// <summary>
        /// CP_CLK_DIV is the only field of register 6. It covers all eight bits (mask 0xFF) and
        /// holds 0 to 255.
        /// </summary>
        public PropertyType CP_CLK_DIV = new PropertyType() { Register = 6, Index = 0, Length = 8 };
        /// <summary>
        /// Register 7 is cut into three fields: bits 6 and 7 (mask 0xC0, values 0 to 3), bits 3 to
        /// 5 (0x38, values 0 to 7) and bits 0 to 2 (0x07, values 0 to 7). For example,
        /// FC_LN_DELAY_SEL = 5 gives 5 &lt;&lt; 3 = 0x28. These three masks add up to 0xFF.
        /// </summary>
        public PropertyType DAC_REG_DELAY_SEL = new PropertyType() { Register = 7, Index = 6, Length = 2 };
        public PropertyType FC_LN_DELAY_SEL = new PropertyType() { Register = 7, Index = 3, Length = 3 };
        public PropertyType SYS_MODE_CLK_GEAR = new PropertyType() { Register = 7, Index = 0, Length = 3 };
        /// <summary>
        /// SS_DELAY_SM_MCP fills all of register 8 (mask 0xFF), in the same way CP_CLK_DIV fills
        /// register 6.
        /// </summary>
        public PropertyType SS_DELAY_SM_MCP = new PropertyType() { Register = 8, Index = 0, Length = 8 };
        /// <summary>
        /// EXP_ZEROS is 16 bits wide, with values 0 to 65535. No field names address 10, and the
        /// next field starts at 11, so this value spans addresses 9 and 10. Which address holds the
        /// high byte is not stated here.
        /// </summary>
        public PropertyType EXP_ZEROS = new PropertyType() { Register = 9, Index = 0, Length = 16 };
        /// <summary>
        /// EXP_ONES is another 16-bit field and takes addresses 11 and 12. This is why the next
        /// descriptor begins at address 13 instead of 12.
        /// </summary>
        public PropertyType EXP_ONES = new PropertyType() { Register = 11, Index = 0, Length = 16 };
        /// <summary>
        /// Registers 13 to 16 are four per-channel groups with the MASKP suffix. In each group,
        /// channel n is at bit n - 1, so CH8 is bit 7 and CH1 is bit 0.
        /// </summary>
        public PropertyType VOL_MIN_CH8_MASKP = new PropertyType() { Register = 13, Index = 7, Length = 1 };
        public PropertyType VOL_MIN_CH7_MASKP = new PropertyType() { Register = 13, Index = 6, Length = 1 };
        public PropertyType VOL_MIN_CH6_MASKP = new PropertyType() { Register = 13, Index = 5, Length = 1 };
        public PropertyType VOL_MIN_CH5_MASKP = new PropertyType() { Register = 13, Index = 4, Length = 1 };
        public PropertyType VOL_MIN_CH4_MASKP = new PropertyType() { Register = 13, Index = 3, Length = 1 };
        public PropertyType VOL_MIN_CH3_MASKP = new PropertyType() { Register = 13, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_MASKP = new PropertyType() { Register = 13, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_MASKP = new PropertyType() { Register = 13, Index = 0, Length = 1 };
        /// <summary>
        /// The AUTOMUTE_FLAG MASKP group in register 14 has the same bit order as register 13. For
        /// example, AUTOMUTE_FLAG_CH5_MASKP is bit 4 (0x10).
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_MASKP = new PropertyType() { Register = 14, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH7_MASKP = new PropertyType() { Register = 14, Index = 6, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH6_MASKP = new PropertyType() { Register = 14, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH5_MASKP = new PropertyType() { Register = 14, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH4_MASKP = new PropertyType() { Register = 14, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH3_MASKP = new PropertyType() { Register = 14, Index = 2, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_MASKP = new PropertyType() { Register = 14, Index = 1, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_MASKP = new PropertyType() { Register = 14, Index = 0, Length = 1 };
        /// <summary>
        /// The DRE_FLAG MASKP group takes register 15, again with channel n at bit n - 1.
        /// </summary>
        public PropertyType DRE_FLAG_CH8_MASKP = new PropertyType() { Register = 15, Index = 7, Length = 1 };
        public PropertyType DRE_FLAG_CH7_MASKP = new PropertyType() { Register = 15, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH6_MASKP = new PropertyType() { Register = 15, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH5_MASKP = new PropertyType() { Register = 15, Index = 4, Length = 1 };
        public PropertyType DRE_FLAG_CH4_MASKP = new PropertyType() { Register = 15, Index = 3, Length = 1 };
        public PropertyType DRE_FLAG_CH3_MASKP = new PropertyType() { Register = 15, Index = 2, Length = 1 };
        public PropertyType DRE_FLAG_CH2_MASKP = new PropertyType() { Register = 15, Index = 1, Length = 1 };
        public PropertyType DRE_FLAG_CH1_MASKP = new PropertyType() { Register = 15, Index = 0, Length = 1 };
        /// <summary>
        /// The SOFT_RAMP MASKP group takes register 16, and the last field of this block is
        /// SOFT_RAMP_CH1_MASKP at bit 0.
        /// </summary>
        public PropertyType SOFT_RAMP_CH8_MASKP = new PropertyType() { Register = 16, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH7_MASKP = new PropertyType() { Register = 16, Index = 6, Length = 1 };
        public PropertyType SOFT_RAMP_CH6_MASKP = new PropertyType() { Register = 16, Index = 5, Length = 1 };
        public PropertyType SOFT_RAMP_CH5_MASKP = new PropertyType() { Register = 16, Index = 4, Length = 1 };
        public PropertyType SOFT_RAMP_CH4_MASKP = new PropertyType() { Register = 16, Index = 3, Length = 1 };
        public PropertyType SOFT_RAMP_CH3_MASKP = new PropertyType() { Register = 16, Index = 2, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_MASKP = new PropertyType() { Register = 16, Index = 1, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_MASKP = new PropertyType() { Register = 16, Index = 0, Length = 1 };
        /// <summary>
        /// Register 17 uses Index values up to 15. The JD fields sit at bits 8 to 15 and the other
        /// flags at bits 0 to 7. Address 18 is never named, so this group spans addresses 17 and
        /// 18. JD68_RM_MASKP, at Index 15, has mask 1 &lt;&lt; 15 = 0x8000 within that 16-bit span.
        /// </summary>
        public PropertyType JD68_RM_MASKP = new PropertyType() { Register = 17, Index = 15, Length = 1 };
        public PropertyType JD57_RM_MASKP = new PropertyType() { Register = 17, Index = 14, Length = 1 };
        public PropertyType JD24_RM_MASKP = new PropertyType() { Register = 17, Index = 13, Length = 1 };
        public PropertyType JD13_RM_MASKP = new PropertyType() { Register = 17, Index = 12, Length = 1 };
        /// <summary>
        /// The four JD..._IN fields take bits 8 to 11, below the four JD..._RM fields at bits 12 to
        /// 15. Both sets use the same pair order, 68, 57, 24, 13, from high bit to low.
        /// </summary>
        public PropertyType JD68_IN_MASKP = new PropertyType() { Register = 17, Index = 11, Length = 1 };
        public PropertyType JD57_IN_MASKP = new PropertyType() { Register = 17, Index = 10, Length = 1 };
        public PropertyType JD24_IN_MASKP = new PropertyType() { Register = 17, Index = 9, Length = 1 };
        public PropertyType JD13_IN_MASKP = new PropertyType() { Register = 17, Index = 8, Length = 1 };
        /// <summary>
        /// INPUT_DATA_TYPE_MASKP is two bits wide, covering bits 6 and 7 (mask 0xC0), and holds 0
        /// to 3. It is the only multi-bit field in the register 17 group.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_MASKP = new PropertyType() { Register = 17, Index = 6, Length = 2 };
        /// <summary>
        /// The remaining single flags take bits 5 down to 0. Together with INPUT_DATA_TYPE_MASKP,
        /// they fill the low eight bits of the 17 and 18 span.
        /// </summary>
        public PropertyType TDM_DATA_VALID_FLAG_MASKP = new PropertyType() { Register = 17, Index = 5, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_MASKP = new PropertyType() { Register = 17, Index = 4, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_MASKP = new PropertyType() { Register = 17, Index = 3, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_MASKP = new PropertyType() { Register = 17, Index = 2, Length = 1 };
        public PropertyType PLL_LOCKED_MASKP = new PropertyType() { Register = 17, Index = 1, Length = 1 };
        public PropertyType DOP_VALID_MASKP = new PropertyType() { Register = 17, Index = 0, Length = 1 };
        /// <summary>
        /// The MASKN groups repeat the MASKP layout with every address raised by 6: 13 becomes 19,
        /// 14 becomes 20, and so on up to 17 becoming 23. Index and Length stay the same for each
        /// name stem. For example, VOL_MIN_CH3 is Register 13, Index 2 in MASKP and Register 19,
        /// Index 2 here.
        /// </summary>
        public PropertyType VOL_MIN_CH8_MASKN = new PropertyType() { Register = 19, Index = 7, Length = 1 };
        public PropertyType VOL_MIN_CH7_MASKN = new PropertyType() { Register = 19, Index = 6, Length = 1 };
        public PropertyType VOL_MIN_CH6_MASKN = new PropertyType() { Register = 19, Index = 5, Length = 1 };
        public PropertyType VOL_MIN_CH5_MASKN = new PropertyType() { Register = 19, Index = 4, Length = 1 };
        public PropertyType VOL_MIN_CH4_MASKN = new PropertyType() { Register = 19, Index = 3, Length = 1 };
        public PropertyType VOL_MIN_CH3_MASKN = new PropertyType() { Register = 19, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_MASKN = new PropertyType() { Register = 19, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_MASKN = new PropertyType() { Register = 19, Index = 0, Length = 1 };
        /// <summary>
        /// The AUTOMUTE_FLAG MASKN group in register 20 mirrors register 14 bit for bit.
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_MASKN = new PropertyType() { Register = 20, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH7_MASKN = new PropertyType() { Register = 20, Index = 6, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH6_MASKN = new PropertyType() { Register = 20, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH5_MASKN = new PropertyType() { Register = 20, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH4_MASKN = new PropertyType() { Register = 20, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH3_MASKN = new PropertyType() { Register = 20, Index = 2, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_MASKN = new PropertyType() { Register = 20, Index = 1, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_MASKN = new PropertyType() { Register = 20, Index = 0, Length = 1 };
        /// <summary>
        /// The DRE_FLAG MASKN group in register 21 mirrors register 15.
        /// </summary>
        public PropertyType DRE_FLAG_CH8_MASKN = new PropertyType() { Register = 21, Index = 7, Length = 1 };
        public PropertyType DRE_FLAG_CH7_MASKN = new PropertyType() { Register = 21, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH6_MASKN = new PropertyType() { Register = 21, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH5_MASKN = new PropertyType() { Register = 21, Index = 4, Length = 1 };
        public PropertyType DRE_FLAG_CH4_MASKN = new PropertyType() { Register = 21, Index = 3, Length = 1 };
        public PropertyType DRE_FLAG_CH3_MASKN = new PropertyType() { Register = 21, Index = 2, Length = 1 };
        public PropertyType DRE_FLAG_CH2_MASKN = new PropertyType() { Register = 21, Index = 1, Length = 1 };
        public PropertyType DRE_FLAG_CH1_MASKN = new PropertyType() { Register = 21, Index = 0, Length = 1 };
        /// <summary>
        /// The SOFT_RAMP MASKN group in register 22 mirrors register 16.
        /// </summary>
        public PropertyType SOFT_RAMP_CH8_MASKN = new PropertyType() { Register = 22, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH7_MASKN = new PropertyType() { Register = 22, Index = 6, Length = 1 };
        public PropertyType SOFT_RAMP_CH6_MASKN = new PropertyType() { Register = 22, Index = 5, Length = 1 };
        public PropertyType SOFT_RAMP_CH5_MASKN = new PropertyType() { Register = 22, Index = 4, Length = 1 };
        public PropertyType SOFT_RAMP_CH4_MASKN = new PropertyType() { Register = 22, Index = 3, Length = 1 };
        public PropertyType SOFT_RAMP_CH3_MASKN = new PropertyType() { Register = 22, Index = 2, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_MASKN = new PropertyType() { Register = 22, Index = 1, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_MASKN = new PropertyType() { Register = 22, Index = 0, Length = 1 };
        /// <summary>
        /// Register 23 matches register 17: JD fields at bits 8 to 15, other flags at bits 0 to 7,
        /// and address 24 covered by this span, never named on its own.
        /// </summary>
        public PropertyType JD68_RM_MASKN = new PropertyType() { Register = 23, Index = 15, Length = 1 };
        public PropertyType JD57_RM_MASKN = new PropertyType() { Register = 23, Index = 14, Length = 1 };
        public PropertyType JD24_RM_MASKN = new PropertyType() { Register = 23, Index = 13, Length = 1 };
        public PropertyType JD13_RM_MASKN = new PropertyType() { Register = 23, Index = 12, Length = 1 };
        public PropertyType JD68_IN_MASKN = new PropertyType() { Register = 23, Index = 11, Length = 1 };
        public PropertyType JD57_IN_MASKN = new PropertyType() { Register = 23, Index = 10, Length = 1 };
        public PropertyType JD24_IN_MASKN = new PropertyType() { Register = 23, Index = 9, Length = 1 };
        public PropertyType JD13_IN_MASKN = new PropertyType() { Register = 23, Index = 8, Length = 1 };
        /// <summary>
        /// INPUT_DATA_TYPE_MASKN repeats the two-bit field at bits 6 and 7 (0xC0) from the MASKP
        /// side.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_MASKN = new PropertyType() { Register = 23, Index = 6, Length = 2 };
        public PropertyType TDM_DATA_VALID_FLAG_MASKN = new PropertyType() { Register = 23, Index = 5, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_MASKN = new PropertyType() { Register = 23, Index = 4, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_MASKN = new PropertyType() { Register = 23, Index = 3, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_MASKN = new PropertyType() { Register = 23, Index = 2, Length = 1 };
        public PropertyType PLL_LOCKED_MASKN = new PropertyType() { Register = 23, Index = 1, Length = 1 };
        public PropertyType DOP_VALID_MASKN = new PropertyType() { Register = 23, Index = 0, Length = 1 };
        /// <summary>
        /// The CLEAR groups repeat the layout once more, another 6 addresses up: 25 to 28 for the
        /// per-channel bytes and 29 for the 16-bit group. For example, VOL_MIN_CH1 is bit 0 at 13,
        /// 19 and 25.
        /// </summary>
        public PropertyType VOL_MIN_CH8_CLEAR = new PropertyType() { Register = 25, Index = 7, Length = 1 };
        public PropertyType VOL_MIN_CH7_CLEAR = new PropertyType() { Register = 25, Index = 6, Length = 1 };
        public PropertyType VOL_MIN_CH6_CLEAR = new PropertyType() { Register = 25, Index = 5, Length = 1 };
        public PropertyType VOL_MIN_CH5_CLEAR = new PropertyType() { Register = 25, Index = 4, Length = 1 };
        public PropertyType VOL_MIN_CH4_CLEAR = new PropertyType() { Register = 25, Index = 3, Length = 1 };
        public PropertyType VOL_MIN_CH3_CLEAR = new PropertyType() { Register = 25, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_CLEAR = new PropertyType() { Register = 25, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_CLEAR = new PropertyType() { Register = 25, Index = 0, Length = 1 };
        /// <summary>
        /// The AUTOMUTE_FLAG CLEAR group in register 26 uses the same channel-to-bit order as
        /// registers 14 and 20.
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_CLEAR = new PropertyType() { Register = 26, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH7_CLEAR = new PropertyType() { Register = 26, Index = 6, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH6_CLEAR = new PropertyType() { Register = 26, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH5_CLEAR = new PropertyType() { Register = 26, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH4_CLEAR = new PropertyType() { Register = 26, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH3_CLEAR = new PropertyType() { Register = 26, Index = 2, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_CLEAR = new PropertyType() { Register = 26, Index = 1, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_CLEAR = new PropertyType() { Register = 26, Index = 0, Length = 1 };
        /// <summary>
        /// The DRE_FLAG CLEAR group in register 27 has the same layout as registers 15 and 21.
        /// </summary>
        public PropertyType DRE_FLAG_CH8_CLEAR = new PropertyType() { Register = 27, Index = 7, Length = 1 };
        public PropertyType DRE_FLAG_CH7_CLEAR = new PropertyType() { Register = 27, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH6_CLEAR = new PropertyType() { Register = 27, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH5_CLEAR = new PropertyType() { Register = 27, Index = 4, Length = 1 };
        public PropertyType DRE_FLAG_CH4_CLEAR = new PropertyType() { Register = 27, Index = 3, Length = 1 };
        public PropertyType DRE_FLAG_CH3_CLEAR = new PropertyType() { Register = 27, Index = 2, Length = 1 };
        public PropertyType DRE_FLAG_CH2_CLEAR = new PropertyType() { Register = 27, Index = 1, Length = 1 };
        public PropertyType DRE_FLAG_CH1_CLEAR = new PropertyType() { Register = 27, Index = 0, Length = 1 };
        /// <summary>
        /// The SOFT_RAMP CLEAR group in register 28 has the same layout as registers 16 and 22.
        /// </summary>
        public PropertyType SOFT_RAMP_CH8_CLEAR = new PropertyType() { Register = 28, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH7_CLEAR = new PropertyType() { Register = 28, Index = 6, Length = 1 };
        public PropertyType SOFT_RAMP_CH6_CLEAR = new PropertyType() { Register = 28, Index = 5, Length = 1 };
        public PropertyType SOFT_RAMP_CH5_CLEAR = new PropertyType() { Register = 28, Index = 4, Length = 1 };
        public PropertyType SOFT_RAMP_CH4_CLEAR = new PropertyType() { Register = 28, Index = 3, Length = 1 };
        public PropertyType SOFT_RAMP_CH3_CLEAR = new PropertyType() { Register = 28, Index = 2, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_CLEAR = new PropertyType() { Register = 28, Index = 1, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_CLEAR = new PropertyType() { Register = 28, Index = 0, Length = 1 };
        /// <summary>
        /// Register 29 spans addresses 29 and 30, like registers 17 and 23, with the JD clear bits
        /// at Index 12 to 15 (RM) and 8 to 11 (IN).
        /// </summary>
        public PropertyType JD68_RM_CLEAR = new PropertyType() { Register = 29, Index = 15, Length = 1 };
        public PropertyType JD57_RM_CLEAR = new PropertyType() { Register = 29, Index = 14, Length = 1 };
        public PropertyType JD24_RM_CLEAR = new PropertyType() { Register = 29, Index = 13, Length = 1 };
        public PropertyType JD13_RM_CLEAR = new PropertyType() { Register = 29, Index = 12, Length = 1 };
        public PropertyType JD68_IN_CLEAR = new PropertyType() { Register = 29, Index = 11, Length = 1 };
        public PropertyType JD57_IN_CLEAR = new PropertyType() { Register = 29, Index = 10, Length = 1 };
        public PropertyType JD24_IN_CLEAR = new PropertyType() { Register = 29, Index = 9, Length = 1 };
        public PropertyType JD13_IN_CLEAR = new PropertyType() { Register = 29, Index = 8, Length = 1 };
        /// <summary>
        /// Some names here drop parts of their MASKP and MASKN counterparts. INPUT_DATA_CLEAR
        /// matches INPUT_DATA_TYPE_MASKP, and TDM_DATA_VALID_CLEAR matches
        /// TDM_DATA_VALID_FLAG_MASKP. Positions still line up: bits 6 and 7 (mask 0xC0), then bit
        /// 5.
        /// </summary>
        public PropertyType INPUT_DATA_CLEAR = new PropertyType() { Register = 29, Index = 6, Length = 2 };
        public PropertyType TDM_DATA_VALID_CLEAR = new PropertyType() { Register = 29, Index = 5, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_CLEAR = new PropertyType() { Register = 29, Index = 4, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_CLEAR = new PropertyType() { Register = 29, Index = 3, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_CLEAR = new PropertyType() { Register = 29, Index = 2, Length = 1 };
        public PropertyType PLL_LOCKED_CLEAR = new PropertyType() { Register = 29, Index = 1, Length = 1 };
        public PropertyType DOP_VALID_CLEAR = new PropertyType() { Register = 29, Index = 0, Length = 1 };
        /// <summary>
        /// Register 31 names only bits 5 to 0 (masks 0x20 down to 0x01). Bits 6 and 7 have no field
        /// in this class.
        /// </summary>
        public PropertyType AMP_PDB_ON_SS = new PropertyType() { Register = 31, Index = 5, Length = 1 };
        public PropertyType AMP_PDB_CLK_INVALID = new PropertyType() { Register = 31, Index = 4, Length = 1 };
        public PropertyType DISABLE_FBAMP = new PropertyType() { Register = 31, Index = 3, Length = 1 };
        public PropertyType LP_DAC_REG_R = new PropertyType() { Register = 31, Index = 2, Length = 1 };
        public PropertyType LP_DAC_REG_L = new PropertyType() { Register = 31, Index = 1, Length = 1 };
        public PropertyType EN_FCB = new PropertyType() { Register = 31, Index = 0, Length = 1 };
        /// <summary>
        /// In registers 32 to 36, the channel order from bit 7 down is 8, 6, 7, 5, 4, 2, 3, 1. So
        /// HB_LDRV_CH6 is bit 6, CH7 is bit 5, CH2 is bit 2 and CH3 is bit 1. Registers 38 to 48
        /// instead put channel n at bit n - 1. A loop that computes the bit from the channel number
        /// matches those registers but not these five.
        /// </summary>
        public PropertyType HB_LDRV_CH8 = new PropertyType() { Register = 32, Index = 7, Length = 1 };
        public PropertyType HB_LDRV_CH6 = new PropertyType() { Register = 32, Index = 6, Length = 1 };
        public PropertyType HB_LDRV_CH7 = new PropertyType() { Register = 32, Index = 5, Length = 1 };
        public PropertyType HB_LDRV_CH5 = new PropertyType() { Register = 32, Index = 4, Length = 1 };
        public PropertyType HB_LDRV_CH4 = new PropertyType() { Register = 32, Index = 3, Length = 1 };
        public PropertyType HB_LDRV_CH2 = new PropertyType() { Register = 32, Index = 2, Length = 1 };
        public PropertyType HB_LDRV_CH3 = new PropertyType() { Register = 32, Index = 1, Length = 1 };
        public PropertyType HB_LDRV_CH1 = new PropertyType() { Register = 32, Index = 0, Length = 1 };
        /// <summary>
        /// HIQ_LDRV in register 33 uses the same 8, 6, 7, 5, 4, 2, 3, 1 order as register 32. For
        /// example, HIQ_LDRV_CH7 is bit 5 (0x20).
        /// </summary>
        public PropertyType HIQ_LDRV_CH8 = new PropertyType() { Register = 33, Index = 7, Length = 1 };
        public PropertyType HIQ_LDRV_CH6 = new PropertyType() { Register = 33, Index = 6, Length = 1 };
        public PropertyType HIQ_LDRV_CH7 = new PropertyType() { Register = 33, Index = 5, Length = 1 };
        public PropertyType HIQ_LDRV_CH5 = new PropertyType() { Register = 33, Index = 4, Length = 1 };
        public PropertyType HIQ_LDRV_CH4 = new PropertyType() { Register = 33, Index = 3, Length = 1 };
        public PropertyType HIQ_LDRV_CH2 = new PropertyType() { Register = 33, Index = 2, Length = 1 };
        public PropertyType HIQ_LDRV_CH3 = new PropertyType() { Register = 33, Index = 1, Length = 1 };
        public PropertyType HIQ_LDRV_CH1 = new PropertyType() { Register = 33, Index = 0, Length = 1 };
        /// <summary>
        /// LDRV_LG in register 34 follows the same order. Compare LDRV_LG_OVERRIDE in register 43,
        /// where CH7 is bit 6 and CH6 is bit 5.
        /// </summary>
        public PropertyType LDRV_LG_CH8 = new PropertyType() { Register = 34, Index = 7, Length = 1 };
        public PropertyType LDRV_LG_CH6 = new PropertyType() { Register = 34, Index = 6, Length = 1 };
        public PropertyType LDRV_LG_CH7 = new PropertyType() { Register = 34, Index = 5, Length = 1 };
        public PropertyType LDRV_LG_CH5 = new PropertyType() { Register = 34, Index = 4, Length = 1 };
        public PropertyType LDRV_LG_CH4 = new PropertyType() { Register = 34, Index = 3, Length = 1 };
        public PropertyType LDRV_LG_CH2 = new PropertyType() { Register = 34, Index = 2, Length = 1 };
        public PropertyType LDRV_LG_CH3 = new PropertyType() { Register = 34, Index = 1, Length = 1 };
        public PropertyType LDRV_LG_CH1 = new PropertyType() { Register = 34, Index = 0, Length = 1 };
        /// <summary>
        /// ENB_OCP_LDRV in register 35 uses the 8, 6, 7, 5, 4, 2, 3, 1 order. ENB_OCP_LDRV_CH3 is
        /// bit 1 (0x02), not bit 2.
        /// </summary>
        public PropertyType ENB_OCP_LDRV_CH8 = new PropertyType() { Register = 35, Index = 7, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH6 = new PropertyType() { Register = 35, Index = 6, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH7 = new PropertyType() { Register = 35, Index = 5, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH5 = new PropertyType() { Register = 35, Index = 4, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH4 = new PropertyType() { Register = 35, Index = 3, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH2 = new PropertyType() { Register = 35, Index = 2, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH3 = new PropertyType() { Register = 35, Index = 1, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH1 = new PropertyType() { Register = 35, Index = 0, Length = 1 };
        /// <summary>
        /// TRIB_DAC in register 36 is the last register with this order. TRIB_DAC_CH2 is bit 2 and
        /// TRIB_DAC_CH3 is bit 1.
        /// </summary>
        public PropertyType TRIB_DAC_CH8 = new PropertyType() { Register = 36, Index = 7, Length = 1 };
        public PropertyType TRIB_DAC_CH6 = new PropertyType() { Register = 36, Index = 6, Length = 1 };
        public PropertyType TRIB_DAC_CH7 = new PropertyType() { Register = 36, Index = 5, Length = 1 };
        public PropertyType TRIB_DAC_CH5 = new PropertyType() { Register = 36, Index = 4, Length = 1 };
        public PropertyType TRIB_DAC_CH4 = new PropertyType() { Register = 36, Index = 3, Length = 1 };
        public PropertyType TRIB_DAC_CH2 = new PropertyType() { Register = 36, Index = 2, Length = 1 };
        public PropertyType TRIB_DAC_CH3 = new PropertyType() { Register = 36, Index = 1, Length = 1 };
        public PropertyType TRIB_DAC_CH1 = new PropertyType() { Register = 36, Index = 0, Length = 1 };
        /// <summary>
        /// Register 37 holds eight unrelated single-bit fields, from FC_LN at bit 7 (0x80) down to
        /// DIG_OVERRIDE_ANA_EN at bit 0 (0x01), with no gaps.
        /// </summary>
        public PropertyType FC_LN = new PropertyType() { Register = 37, Index = 7, Length = 1 };
        public PropertyType PDB_DAC_REG_R = new PropertyType() { Register = 37, Index = 6, Length = 1 };
        public PropertyType PDB_DAC_REG_L = new PropertyType() { Register = 37, Index = 5, Length = 1 };
        public PropertyType AREF_PDB = new PropertyType() { Register = 37, Index = 4, Length = 1 };
        public PropertyType SM_MCP = new PropertyType() { Register = 37, Index = 3, Length = 1 };
        public PropertyType EN_MCP = new PropertyType() { Register = 37, Index = 2, Length = 1 };
        public PropertyType PDB_IBIAS_LDRV = new PropertyType() { Register = 37, Index = 1, Length = 1 };
        public PropertyType DIG_OVERRIDE_ANA_EN = new PropertyType() { Register = 37, Index = 0, Length = 1 };
        /// <summary>
        /// From register 38 through register 48, each per-channel register puts channel n at bit n
        /// - 1. For example, SHTINB_LDRV_CH3 is bit 2 (0x04).
        /// </summary>
        public PropertyType SHTINB_LDRV_CH8 = new PropertyType() { Register = 38, Index = 7, Length = 1 };
        public PropertyType SHTINB_LDRV_CH7 = new PropertyType() { Register = 38, Index = 6, Length = 1 };
        public PropertyType SHTINB_LDRV_CH6 = new PropertyType() { Register = 38, Index = 5, Length = 1 };
        public PropertyType SHTINB_LDRV_CH5 = new PropertyType() { Register = 38, Index = 4, Length = 1 };
        public PropertyType SHTINB_LDRV_CH4 = new PropertyType() { Register = 38, Index = 3, Length = 1 };
        public PropertyType SHTINB_LDRV_CH3 = new PropertyType() { Register = 38, Index = 2, Length = 1 };
        public PropertyType SHTINB_LDRV_CH2 = new PropertyType() { Register = 38, Index = 1, Length = 1 };
        public PropertyType SHTINB_LDRV_CH1 = new PropertyType() { Register = 38, Index = 0, Length = 1 };
        /// <summary>
        /// EN_LDRV in register 39 uses the direct channel order: EN_LDRV_CH8 is bit 7 and
        /// EN_LDRV_CH1 is bit 0.
        /// </summary>
        public PropertyType EN_LDRV_CH8 = new PropertyType() { Register = 39, Index = 7, Length = 1 };
        public PropertyType EN_LDRV_CH7 = new PropertyType() { Register = 39, Index = 6, Length = 1 };
        public PropertyType EN_LDRV_CH6 = new PropertyType() { Register = 39, Index = 5, Length = 1 };
        public PropertyType EN_LDRV_CH5 = new PropertyType() { Register = 39, Index = 4, Length = 1 };
        public PropertyType EN_LDRV_CH4 = new PropertyType() { Register = 39, Index = 3, Length = 1 };
        public PropertyType EN_LDRV_CH3 = new PropertyType() { Register = 39, Index = 2, Length = 1 };
        public PropertyType EN_LDRV_CH2 = new PropertyType() { Register = 39, Index = 1, Length = 1 };
        public PropertyType EN_LDRV_CH1 = new PropertyType() { Register = 39, Index = 0, Length = 1 };
        /// <summary>
        /// EN_LDRV_OUT in register 40 uses the direct order; EN_LDRV_OUT_CH6 is bit 5 (0x20).
        /// </summary>
        public PropertyType EN_LDRV_OUT_CH8 = new PropertyType() { Register = 40, Index = 7, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH7 = new PropertyType() { Register = 40, Index = 6, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH6 = new PropertyType() { Register = 40, Index = 5, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH5 = new PropertyType() { Register = 40, Index = 4, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH4 = new PropertyType() { Register = 40, Index = 3, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH3 = new PropertyType() { Register = 40, Index = 2, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH2 = new PropertyType() { Register = 40, Index = 1, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH1 = new PropertyType() { Register = 40, Index = 0, Length = 1 };
        /// <summary>
        /// PDB_FBAMP in register 41 uses the direct order. These per-channel bits sit apart from
        /// the single DISABLE_FBAMP bit in register 31.
        /// </summary>
        public PropertyType PDB_FBAMP_CH8 = new PropertyType() { Register = 41, Index = 7, Length = 1 };
        public PropertyType PDB_FBAMP_CH7 = new PropertyType() { Register = 41, Index = 6, Length = 1 };
        public PropertyType PDB_FBAMP_CH6 = new PropertyType() { Register = 41, Index = 5, Length = 1 };
        public PropertyType PDB_FBAMP_CH5 = new PropertyType() { Register = 41, Index = 4, Length = 1 };
        public PropertyType PDB_FBAMP_CH4 = new PropertyType() { Register = 41, Index = 3, Length = 1 };
        public PropertyType PDB_FBAMP_CH3 = new PropertyType() { Register = 41, Index = 2, Length = 1 };
        public PropertyType PDB_FBAMP_CH2 = new PropertyType() { Register = 41, Index = 1, Length = 1 };
        public PropertyType PDB_FBAMP_CH1 = new PropertyType() { Register = 41, Index = 0, Length = 1 };
        /// <summary>
        /// SHTOUTB_LDRV in register 42 uses the direct order, matching SHTINB_LDRV in register 38
        /// bit for bit.
        /// </summary>
        public PropertyType SHTOUTB_LDRV_CH8 = new PropertyType() { Register = 42, Index = 7, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH7 = new PropertyType() { Register = 42, Index = 6, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH6 = new PropertyType() { Register = 42, Index = 5, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH5 = new PropertyType() { Register = 42, Index = 4, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH4 = new PropertyType() { Register = 42, Index = 3, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH3 = new PropertyType() { Register = 42, Index = 2, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH2 = new PropertyType() { Register = 42, Index = 1, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH1 = new PropertyType() { Register = 42, Index = 0, Length = 1 };
        /// <summary>
        /// LDRV_LG_OVERRIDE in register 43 uses the direct order. Its CH6 and CH7 bits are in
        /// swapped positions compared with LDRV_LG in register 34, so the same channel needs a
        /// different mask in each register.
        /// </summary>
        public PropertyType LDRV_LG_OVERRIDE_CH8 = new PropertyType() { Register = 43, Index = 7, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH7 = new PropertyType() { Register = 43, Index = 6, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH6 = new PropertyType() { Register = 43, Index = 5, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH5 = new PropertyType() { Register = 43, Index = 4, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH4 = new PropertyType() { Register = 43, Index = 3, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH3 = new PropertyType() { Register = 43, Index = 2, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH2 = new PropertyType() { Register = 43, Index = 1, Length = 1 };
        public PropertyType LDRV_LG_OVERRIDE_CH1 = new PropertyType() { Register = 43, Index = 0, Length = 1 };
        /// <summary>
        /// PDB_DAC in register 44 uses the direct order; PDB_DAC_CH4 is bit 3 (0x08).
        /// </summary>
        public PropertyType PDB_DAC_CH8 = new PropertyType() { Register = 44, Index = 7, Length = 1 };
        public PropertyType PDB_DAC_CH7 = new PropertyType() { Register = 44, Index = 6, Length = 1 };
        public PropertyType PDB_DAC_CH6 = new PropertyType() { Register = 44, Index = 5, Length = 1 };
        public PropertyType PDB_DAC_CH5 = new PropertyType() { Register = 44, Index = 4, Length = 1 };
        public PropertyType PDB_DAC_CH4 = new PropertyType() { Register = 44, Index = 3, Length = 1 };
        public PropertyType PDB_DAC_CH3 = new PropertyType() { Register = 44, Index = 2, Length = 1 };
        public PropertyType PDB_DAC_CH2 = new PropertyType() { Register = 44, Index = 1, Length = 1 };
        public PropertyType PDB_DAC_CH1 = new PropertyType() { Register = 44, Index = 0, Length = 1 };
        /// <summary>
        /// SOFT_RAMP_DIR in register 45 uses the direct order, the same channel-to-bit order as the
        /// SOFT_RAMP mask and clear bytes at 16, 22 and 28.
        /// </summary>
        public PropertyType SOFT_RAMP_DIR_CH8 = new PropertyType() { Register = 45, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH7 = new PropertyType() { Register = 45, Index = 6, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH6 = new PropertyType() { Register = 45, Index = 5, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH5 = new PropertyType() { Register = 45, Index = 4, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH4 = new PropertyType() { Register = 45, Index = 3, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH3 = new PropertyType() { Register = 45, Index = 2, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH2 = new PropertyType() { Register = 45, Index = 1, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH1 = new PropertyType() { Register = 45, Index = 0, Length = 1 };
        /// <summary>
        /// DEM_DIFF in register 46 uses the direct order; channel n has mask 1 &lt;&lt; (n - 1).
        /// </summary>
        public PropertyType DEM_DIFF_CH8 = new PropertyType() { Register = 46, Index = 7, Length = 1 };
        public PropertyType DEM_DIFF_CH7 = new PropertyType() { Register = 46, Index = 6, Length = 1 };
        public PropertyType DEM_DIFF_CH6 = new PropertyType() { Register = 46, Index = 5, Length = 1 };
        public PropertyType DEM_DIFF_CH5 = new PropertyType() { Register = 46, Index = 4, Length = 1 };
        public PropertyType DEM_DIFF_CH4 = new PropertyType() { Register = 46, Index = 3, Length = 1 };
        public PropertyType DEM_DIFF_CH3 = new PropertyType() { Register = 46, Index = 2, Length = 1 };
        public PropertyType DEM_DIFF_CH2 = new PropertyType() { Register = 46, Index = 1, Length = 1 };
        public PropertyType DEM_DIFF_CH1 = new PropertyType() { Register = 46, Index = 0, Length = 1 };
        /// <summary>
        /// SEL_DAC_PATH in register 47 uses the direct order. For example, SEL_DAC_PATH_CH5 is 1
        /// &lt;&lt; 4 = 0x10.
        /// </summary>
        public PropertyType SEL_DAC_PATH_CH8 = new PropertyType() { Register = 47, Index = 7, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH7 = new PropertyType() { Register = 47, Index = 6, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH6 = new PropertyType() { Register = 47, Index = 5, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH5 = new PropertyType() { Register = 47, Index = 4, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH4 = new PropertyType() { Register = 47, Index = 3, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH3 = new PropertyType() { Register = 47, Index = 2, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH2 = new PropertyType() { Register = 47, Index = 1, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH1 = new PropertyType() { Register = 47, Index = 0, Length = 1 };
        /// <summary>
        /// MUTE_DAC in register 48 uses the direct order, so setting channels 1 and 8 together
        /// touches mask 0x81.
        /// </summary>
        public PropertyType MUTE_DAC_CH8 = new PropertyType() { Register = 48, Index = 7, Length = 1 };
        public PropertyType MUTE_DAC_CH7 = new PropertyType() { Register = 48, Index = 6, Length = 1 };
        public PropertyType MUTE_DAC_CH6 = new PropertyType() { Register = 48, Index = 5, Length = 1 };
        public PropertyType MUTE_DAC_CH5 = new PropertyType() { Register = 48, Index = 4, Length = 1 };
        public PropertyType MUTE_DAC_CH4 = new PropertyType() { Register = 48, Index = 3, Length = 1 };
        public PropertyType MUTE_DAC_CH3 = new PropertyType() { Register = 48, Index = 2, Length = 1 };
        public PropertyType MUTE_DAC_CH2 = new PropertyType() { Register = 48, Index = 1, Length = 1 };
        public PropertyType MUTE_DAC_CH1 = new PropertyType() { Register = 48, Index = 0, Length = 1 };
        /// <summary>
        /// Register 49 names bits 0 to 5: two two-bit fields at bits 4 and 5 (0x30) and bits 2 and
        /// 3 (0x0C), then single bits 1 and 0. Bits 6 and 7 have no field here.
        /// BCK_WS_FAILED_CONFIG = 3 gives 3 &lt;&lt; 4 = 0x30.
        /// </summary>
        public PropertyType BCK_WS_FAILED_CONFIG = new PropertyType() { Register = 49, Index = 4, Length = 2 };
        public PropertyType CLK_AVALID_CONFIG = new PropertyType() { Register = 49, Index = 2, Length = 2 };
        public PropertyType FORCE_EN_DATAPATH = new PropertyType() { Register = 49, Index = 1, Length = 1 };
        public PropertyType DIG_OVERRIDE_DIG_EN = new PropertyType() { Register = 49, Index = 0, Length = 1 };
        /// <summary>
        /// Register 50 names bits 0 to 6 and leaves bit 7 without a field. CLEAR_CLK_REF_CNT alone
        /// takes bit 6 (0x40).
        /// </summary>
        public PropertyType CLEAR_CLK_REF_CNT = new PropertyType() { Register = 50, Index = 6, Length = 1 };
        /// <summary>
        /// RWS_REF_CNT_SEL covers bits 3 to 5 (mask 0x38) and holds 0 to 7. FB_DIV_TUNING_MODE
        /// covers bits 1 and 2 (mask 0x06) and holds 0 to 3. For example, a tuning mode of 2
        /// becomes 2 &lt;&lt; 1 = 0x04.
        /// </summary>
        public PropertyType RWS_REF_CNT_SEL = new PropertyType() { Register = 50, Index = 3, Length = 3 };
        public PropertyType FB_DIV_TUNING_MODE = new PropertyType() { Register = 50, Index = 1, Length = 2 };
        public PropertyType ENABLE_FBDIV_TUNE = new PropertyType() { Register = 50, Index = 0, Length = 1 };
        /// <summary>
        /// Register 51 is full: two single flags at bits 7 and 6 (0x80, 0x40), then a six-bit field
        /// in bits 0 to 5.
        /// </summary>
        public PropertyType FORCE_PLL_LOCK = new PropertyType() { Register = 51, Index = 7, Length = 1 };
        public PropertyType FORCE_ACLK_VALID = new PropertyType() { Register = 51, Index = 6, Length = 1 };
        /// <summary>
        /// FB_DIV_TARGET_SCALE has mask 0x3F and holds 0 to 63. A value of 64 would reach bit 6,
        /// the bit given to FORCE_ACLK_VALID.
        /// </summary>
        public PropertyType FB_DIV_TARGET_SCALE = new PropertyType() { Register = 51, Index = 0, Length = 6 };
        /// <summary>
        /// Register 52 has two two-bit selectors, SPDIF2_SEL at bits 6 and 7 (0xC0) and SPDIF1_SEL
        /// at bits 4 and 5 (0x30), each holding 0 to 3. Bit 3 has no field in this class.
        /// </summary>
        public PropertyType SPDIF2_SEL = new PropertyType() { Register = 52, Index = 6, Length = 2 };
        public PropertyType SPDIF1_SEL = new PropertyType() { Register = 52, Index = 4, Length = 2 };
        /// <summary>
        /// The three RESET_*_FSM flags take the lowest three bits of register 52: bit 2 (0x04), bit
        /// 1 (0x02) and bit 0 (0x01). All three together give mask 0x07.
        /// </summary>
        public PropertyType RESET_DAC_FSM = new PropertyType() { Register = 52, Index = 2, Length = 1 };
        public PropertyType RESET_AMP_FSM = new PropertyType() { Register = 52, Index = 1, Length = 1 };
        public PropertyType RESET_CP_FSM = new PropertyType() { Register = 52, Index = 0, Length = 1 };
    }
}
