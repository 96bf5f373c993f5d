/*
 * Describes a fixed table of register fields as data only: each public field is a PropertyType
 * given a Register address, an Index and a Length. The class has no methods, so nothing here reads
 * or writes a device. Fields run in address order from 0xE0 to 0xFF, with several sharing one
 * Register at different Index values, listed from the highest Index down. Taken as start position
 * plus width, no two fields in the same register overlap. Each new instance builds its own
 * PropertyType objects, so editing an entry changes only that instance.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX
{
    /// <summary>
    /// Every member is a public, non-readonly field set inline. The set of names is fixed in code,
    /// but a caller holding an instance can replace or edit any entry.
    /// </summary>
    public class ReadOnlyRegisters
    {
		/// <summary>
		/// Register 0xE0 holds five fields of Length 1, at Index 4 down to 0, and no field here
		/// uses Index 5 to 7.
		/// </summary>
		public PropertyType JD_ENB = new PropertyType() { Register = 0xE0, Index = 4, Length = 1 };
		public PropertyType F1 = new PropertyType() { Register = 0xE0, Index = 3, Length = 1 };
		public PropertyType MODE = new PropertyType() { Register = 0xE0, Index = 2, Length = 1 };
		public PropertyType ADDR = new PropertyType() { Register = 0xE0, Index = 1, Length = 1 };
		/// <summary>
		/// PLL_LOCKED sits at Index 0 of 0xE0. Its interrupt counterparts sit at Index 1 of 0xE9
		/// and 0xEF, so the same name does not mean the same position across registers.
		/// </summary>
		public PropertyType PLL_LOCKED = new PropertyType() { Register = 0xE0, Index = 0, Length = 1 };
		/// <summary>
		/// CHIP_ID is the only field at 0xE1 and spans Length 8 from Index 0.
		/// </summary>
		public PropertyType CHIP_ID = new PropertyType() { Register = 0xE1, Index = 0, Length = 8 };
		/// <summary>
		/// REV_ID spans Length 16, and the next field used is at 0xE4, so 0xE3 has no field. The
		/// address step matches the width throughout: 16 positions step by two (0xE9 to 0xEB, 0xEF
		/// to 0xF1, 0xF5 to 0xF7, 0xF7 to 0xF9), and 0xF1, reaching Index 31, steps by four to
		/// 0xF5.
		/// </summary>
		public PropertyType REV_ID = new PropertyType() { Register = 0xE2, Index = 0, Length = 16 };
		public PropertyType EXP_INPUT = new PropertyType() { Register = 0xE4, Index = 0, Length = 8 };
		/// <summary>
		/// Registers 0xE5 to 0xE8 each hold eight per-channel fields of Length 1, where channel n
		/// sits at Index n - 1; for example, CH8 is at Index 7 and CH1 at Index 0.
		/// </summary>
		public PropertyType VOL_MIN_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 7, Length = 1 };
		public PropertyType VOL_MIN_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 6, Length = 1 };
		public PropertyType VOL_MIN_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 5, Length = 1 };
		public PropertyType VOL_MIN_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 4, Length = 1 };
		public PropertyType VOL_MIN_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 3, Length = 1 };
		public PropertyType VOL_MIN_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 2, Length = 1 };
		public PropertyType VOL_MIN_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 1, Length = 1 };
		public PropertyType VOL_MIN_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 0, Length = 1 };
		/// <summary>
		/// The AUTOMUTE, DRE and SOFT_RAMP state registers at 0xE6, 0xE7 and 0xE8 repeat the 0xE5
		/// layout, one register per kind, so a channel keeps the same Index in all four.
		/// </summary>
		public PropertyType AUTOMUTE_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 7, Length = 1 };
		public PropertyType AUTOMUTE_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 6, Length = 1 };
		public PropertyType AUTOMUTE_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 5, Length = 1 };
		public PropertyType AUTOMUTE_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 4, Length = 1 };
		public PropertyType AUTOMUTE_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 3, Length = 1 };
		public PropertyType AUTOMUTE_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 2, Length = 1 };
		public PropertyType AUTOMUTE_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 1, Length = 1 };
		public PropertyType AUTOMUTE_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 0, Length = 1 };
		public PropertyType DRE_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 7, Length = 1 };
		public PropertyType DRE_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 6, Length = 1 };
		public PropertyType DRE_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 5, Length = 1 };
		public PropertyType DRE_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 4, Length = 1 };
		public PropertyType DRE_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 3, Length = 1 };
		public PropertyType DRE_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 2, Length = 1 };
		public PropertyType DRE_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 1, Length = 1 };
		public PropertyType DRE_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 0, Length = 1 };
		public PropertyType SOFT_RAMP_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 7, Length = 1 };
		public PropertyType SOFT_RAMP_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 6, Length = 1 };
		public PropertyType SOFT_RAMP_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 5, Length = 1 };
		public PropertyType SOFT_RAMP_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 4, Length = 1 };
		public PropertyType SOFT_RAMP_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 3, Length = 1 };
		public PropertyType SOFT_RAMP_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 2, Length = 1 };
		public PropertyType SOFT_RAMP_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 1, Length = 1 };
		public PropertyType SOFT_RAMP_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 0, Length = 1 };
		/// <summary>
		/// 0xE9 reaches Index 15. The JD fields fill the upper half, with RM at Index 12 to 15 and
		/// IN at 8 to 11, and the status fields fill Index 0 to 7.
		/// </summary>
		public PropertyType JD68_RM_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 15, Length = 1 };
		public PropertyType JD57_RM_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 14, Length = 1 };
		public PropertyType JD24_RM_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 13, Length = 1 };
		public PropertyType JD13_RM_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 12, Length = 1 };
		public PropertyType JD68_IN_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 11, Length = 1 };
		public PropertyType JD57_IN_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 10, Length = 1 };
		public PropertyType JD24_IN_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 9, Length = 1 };
		public PropertyType JD13_IN_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 8, Length = 1 };
		/// <summary>
		/// Length 2 at Index 6 takes positions 6 and 7, which is why no separate field in 0xE9 uses
		/// Index 7.
		/// </summary>
		public PropertyType INPUT_DATA_TYPE_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 6, Length = 2 };
		public PropertyType TDM_DATA_VALID_FLAG_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 5, Length = 1 };
		public PropertyType CLK_AVALID_FLAG_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 4, Length = 1 };
		public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 3, Length = 1 };
		public PropertyType BCK_WS_FAILED_FLAG_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 2, Length = 1 };
		public PropertyType PLL_LOCKED_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 1, Length = 1 };
		public PropertyType DOP_VALID_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 0, Length = 1 };
		/// <summary>
		/// The SOURCE block at 0xEB to 0xEF repeats the STATE block at 0xE5 to 0xE9 exactly six
		/// addresses higher. Each STATE field has a SOURCE twin with the same Index and Length, for
		/// example VOL_MIN_CH8 at Index 7 of both 0xE5 and 0xEB. Changing one side alone breaks
		/// that pairing.
		/// </summary>
		public PropertyType VOL_MIN_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 7, Length = 1 };
		public PropertyType VOL_MIN_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 6, Length = 1 };
		public PropertyType VOL_MIN_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 5, Length = 1 };
		public PropertyType VOL_MIN_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 4, Length = 1 };
		public PropertyType VOL_MIN_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 3, Length = 1 };
		public PropertyType VOL_MIN_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 2, Length = 1 };
		public PropertyType VOL_MIN_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 1, Length = 1 };
		public PropertyType VOL_MIN_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 0, Length = 1 };
		public PropertyType AUTOMUTE_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 7, Length = 1 };
		public PropertyType AUTOMUTE_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 6, Length = 1 };
		public PropertyType AUTOMUTE_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 5, Length = 1 };
		public PropertyType AUTOMUTE_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 4, Length = 1 };
		public PropertyType AUTOMUTE_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 3, Length = 1 };
		public PropertyType AUTOMUTE_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 2, Length = 1 };
		public PropertyType AUTOMUTE_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 1, Length = 1 };
		public PropertyType AUTOMUTE_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 0, Length = 1 };
		public PropertyType DRE_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 7, Length = 1 };
		public PropertyType DRE_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 6, Length = 1 };
		public PropertyType DRE_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 5, Length = 1 };
		public PropertyType DRE_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 4, Length = 1 };
		public PropertyType DRE_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 3, Length = 1 };
		public PropertyType DRE_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 2, Length = 1 };
		public PropertyType DRE_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 1, Length = 1 };
		public PropertyType DRE_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 0, Length = 1 };
		public PropertyType SOFT_RAMP_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 7, Length = 1 };
		public PropertyType SOFT_RAMP_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 6, Length = 1 };
		public PropertyType SOFT_RAMP_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 5, Length = 1 };
		public PropertyType SOFT_RAMP_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 4, Length = 1 };
		public PropertyType SOFT_RAMP_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 3, Length = 1 };
		public PropertyType SOFT_RAMP_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 2, Length = 1 };
		public PropertyType SOFT_RAMP_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 1, Length = 1 };
		public PropertyType SOFT_RAMP_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 0, Length = 1 };
		/// <summary>
		/// As at 0xE9, the JD fields occupy Index 8 to 15, so 0xEF is also 16 positions wide and
		/// the next address used is 0xF1.
		/// </summary>
		public PropertyType JD68_RM_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 15, Length = 1 };
		public PropertyType JD57_RM_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 14, Length = 1 };
		public PropertyType JD24_RM_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 13, Length = 1 };
		public PropertyType JD13_RM_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 12, Length = 1 };
		public PropertyType JD68_IN_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 11, Length = 1 };
		public PropertyType JD57_IN_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 10, Length = 1 };
		public PropertyType JD24_IN_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 9, Length = 1 };
		public PropertyType JD13_IN_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 8, Length = 1 };
		/// <summary>
		/// Length 2 at Index 6 mirrors INPUT_DATA_TYPE_INTERRUPT_STATE, covering positions 6 and 7
		/// and so values 0 to 3.
		/// </summary>
		public PropertyType INPUT_DATA_TYPE_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 6, Length = 2 };
		public PropertyType TDM_DATA_VALID_FLAG_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 5, Length = 1 };
		public PropertyType CLK_AVALID_FLAG_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 4, Length = 1 };
		public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 3, Length = 1 };
		public PropertyType BCK_WS_FAILED_FLAG_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 2, Length = 1 };
		public PropertyType PLL_LOCKED_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 1, Length = 1 };
		public PropertyType DOP_VALID_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEF, Index = 0, Length = 1 };
		/// <summary>
		/// 0xF1 is the widest register in the table, with fields up to Index 31. Positions 27 and
		/// 28 belong to no field.
		/// </summary>
		public PropertyType RWS_REF_CNT_FULL = new PropertyType() { Register = 0xF1, Index = 31, Length = 1 };
		public PropertyType RWS_REF_CNT_OVERFLOW = new PropertyType() { Register = 0xF1, Index = 30, Length = 1 };
		public PropertyType FB_DIV_NEW_ERROR = new PropertyType() { Register = 0xF1, Index = 29, Length = 1 };
		/// <summary>
		/// Length 27 from Index 0 covers positions 0 to 26. The largest value is 2^27 - 1 =
		/// 134,217,727, so holding it takes more than 16 bits.
		/// </summary>
		public PropertyType RWS_REF_CNT = new PropertyType() { Register = 0xF1, Index = 0, Length = 27 };
		/// <summary>
		/// 0xF5 packs five Length 3 fields back to back: CP_STATE at 0 to 2, AMP_STATE_CH1 at 3 to
		/// 5, AMP_STATE_CH2 at 6 to 8, DAC_STATE_CH1 at 9 to 11 and DAC_STATE_CH2 at 12 to 14. Each
		/// field takes values 0 to 7, and position 15 is unused.
		/// </summary>
		public PropertyType DAC_STATE_CH2 = new PropertyType() { Register = 0xF5, Index = 12, Length = 3 };
		public PropertyType DAC_STATE_CH1 = new PropertyType() { Register = 0xF5, Index = 9, Length = 3 };
		public PropertyType AMP_STATE_CH2 = new PropertyType() { Register = 0xF5, Index = 6, Length = 3 };
		public PropertyType AMP_STATE_CH1 = new PropertyType() { Register = 0xF5, Index = 3, Length = 3 };
		public PropertyType CP_STATE = new PropertyType() { Register = 0xF5, Index = 0, Length = 3 };
		/// <summary>
		/// 0xF7 splits into JD comparator fields at Index 12 to 15 and GPIO fields at Index 0 to 9.
		/// Positions 10 and 11 belong to no field.
		/// </summary>
		public PropertyType JD68_CMP_OUT = new PropertyType() { Register = 0xF7, Index = 15, Length = 1 };
		public PropertyType JD57_CMP_OUT = new PropertyType() { Register = 0xF7, Index = 14, Length = 1 };
		public PropertyType JD24_CMP_OUT = new PropertyType() { Register = 0xF7, Index = 13, Length = 1 };
		public PropertyType JD13_CMP_OUT = new PropertyType() { Register = 0xF7, Index = 12, Length = 1 };
		/// <summary>
		/// GPIOn_I_READ sits at Index n - 1, so GPIO10 is at Index 9 and GPIO1 at Index 0.
		/// </summary>
		public PropertyType GPIO10_I_READ = new PropertyType() { Register = 0xF7, Index = 9, Length = 1 };
		public PropertyType GPIO9_I_READ = new PropertyType() { Register = 0xF7, Index = 8, Length = 1 };
		public PropertyType GPIO8_I_READ = new PropertyType() { Register = 0xF7, Index = 7, Length = 1 };
		public PropertyType GPIO7_I_READ = new PropertyType() { Register = 0xF7, Index = 6, Length = 1 };
		public PropertyType GPIO6_I_READ = new PropertyType() { Register = 0xF7, Index = 5, Length = 1 };
		public PropertyType GPIO5_I_READ = new PropertyType() { Register = 0xF7, Index = 4, Length = 1 };
		public PropertyType GPIO4_I_READ = new PropertyType() { Register = 0xF7, Index = 3, Length = 1 };
		public PropertyType GPIO3_I_READ = new PropertyType() { Register = 0xF7, Index = 2, Length = 1 };
		public PropertyType GPIO2_I_READ = new PropertyType() { Register = 0xF7, Index = 1, Length = 1 };
		public PropertyType GPIO1_I_READ = new PropertyType() { Register = 0xF7, Index = 0, Length = 1 };
		/// <summary>
		/// 0xF9 and 0xFA keep the channel n at Index n - 1 layout of the interrupt registers.
		/// </summary>
		public PropertyType AUTOMUTE_CH8 = new PropertyType() { Register = 0xF9, Index = 7, Length = 1 };
		public PropertyType AUTOMUTE_CH7 = new PropertyType() { Register = 0xF9, Index = 6, Length = 1 };
		public PropertyType AUTOMUTE_CH6 = new PropertyType() { Register = 0xF9, Index = 5, Length = 1 };
		public PropertyType AUTOMUTE_CH5 = new PropertyType() { Register = 0xF9, Index = 4, Length = 1 };
		public PropertyType AUTOMUTE_CH4 = new PropertyType() { Register = 0xF9, Index = 3, Length = 1 };
		public PropertyType AUTOMUTE_CH3 = new PropertyType() { Register = 0xF9, Index = 2, Length = 1 };
		public PropertyType AUTOMUTE_CH2 = new PropertyType() { Register = 0xF9, Index = 1, Length = 1 };
		public PropertyType AUTOMUTE_CH1 = new PropertyType() { Register = 0xF9, Index = 0, Length = 1 };
		public PropertyType VOL_MIN_CH8 = new PropertyType() { Register = 0xFA, Index = 7, Length = 1 };
		public PropertyType VOL_MIN_CH7 = new PropertyType() { Register = 0xFA, Index = 6, Length = 1 };
		public PropertyType VOL_MIN_CH6 = new PropertyType() { Register = 0xFA, Index = 5, Length = 1 };
		public PropertyType VOL_MIN_CH5 = new PropertyType() { Register = 0xFA, Index = 4, Length = 1 };
		public PropertyType VOL_MIN_CH4 = new PropertyType() { Register = 0xFA, Index = 3, Length = 1 };
		public PropertyType VOL_MIN_CH3 = new PropertyType() { Register = 0xFA, Index = 2, Length = 1 };
		public PropertyType VOL_MIN_CH2 = new PropertyType() { Register = 0xFA, Index = 1, Length = 1 };
		public PropertyType VOL_MIN_CH1 = new PropertyType() { Register = 0xFA, Index = 0, Length = 1 };
		/// <summary>
		/// SS_RAMP_UP at 0xFB and SS_RAMP_DOWN at 0xFC are separate registers with identical
		/// channel positions, so a channel's two ramp fields share one Index.
		/// </summary>
		public PropertyType SS_RAMP_UP_CH8 = new PropertyType() { Register = 0xFB, Index = 7, Length = 1 };
		public PropertyType SS_RAMP_UP_CH7 = new PropertyType() { Register = 0xFB, Index = 6, Length = 1 };
		public PropertyType SS_RAMP_UP_CH6 = new PropertyType() { Register = 0xFB, Index = 5, Length = 1 };
		public PropertyType SS_RAMP_UP_CH5 = new PropertyType() { Register = 0xFB, Index = 4, Length = 1 };
		public PropertyType SS_RAMP_UP_CH4 = new PropertyType() { Register = 0xFB, Index = 3, Length = 1 };
		public PropertyType SS_RAMP_UP_CH3 = new PropertyType() { Register = 0xFB, Index = 2, Length = 1 };
		public PropertyType SS_RAMP_UP_CH2 = new PropertyType() { Register = 0xFB, Index = 1, Length = 1 };
		public PropertyType SS_RAMP_UP_CH1 = new PropertyType() { Register = 0xFB, Index = 0, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH8 = new PropertyType() { Register = 0xFC, Index = 7, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH7 = new PropertyType() { Register = 0xFC, Index = 6, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH6 = new PropertyType() { Register = 0xFC, Index = 5, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH5 = new PropertyType() { Register = 0xFC, Index = 4, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH4 = new PropertyType() { Register = 0xFC, Index = 3, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH3 = new PropertyType() { Register = 0xFC, Index = 2, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH2 = new PropertyType() { Register = 0xFC, Index = 1, Length = 1 };
		public PropertyType SS_RAMP_DOWN_CH1 = new PropertyType() { Register = 0xFC, Index = 0, Length = 1 };
		/// <summary>
		/// Unlike the other per-channel registers, 0xFD puts even channels in the upper half (CH8,
		/// CH6, CH4, CH2 at Index 7 to 4) and odd channels in the lower half (CH7, CH5, CH3, CH1 at
		/// Index 3 to 0). Mapping channel n to Index n - 1 does not hold here; Index 1 is CH3, not
		/// CH2.
		/// </summary>
		public PropertyType DRE_SELECT_CH8 = new PropertyType() { Register = 0xFD, Index = 7, Length = 1 };
		public PropertyType DRE_SELECT_CH6 = new PropertyType() { Register = 0xFD, Index = 6, Length = 1 };
		public PropertyType DRE_SELECT_CH4 = new PropertyType() { Register = 0xFD, Index = 5, Length = 1 };
		public PropertyType DRE_SELECT_CH2 = new PropertyType() { Register = 0xFD, Index = 4, Length = 1 };
		/// <summary>
		/// The odd channels start at Index 3 going down. Channel 2k - 1 sits at Index k - 1 and
		/// channel 2k at Index k + 3; for example, k = 2 gives CH3 at 1 and CH4 at 5.
		/// </summary>
		public PropertyType DRE_SELECT_CH7 = new PropertyType() { Register = 0xFD, Index = 3, Length = 1 };
		public PropertyType DRE_SELECT_CH5 = new PropertyType() { Register = 0xFD, Index = 2, Length = 1 };
		public PropertyType DRE_SELECT_CH3 = new PropertyType() { Register = 0xFD, Index = 1, Length = 1 };
		public PropertyType DRE_SELECT_CH1 = new PropertyType() { Register = 0xFD, Index = 0, Length = 1 };
		/// <summary>
		/// 0xFE repeats the 0xFD ordering exactly, so each DRE_DETECT field shares its Index with
		/// the DRE_SELECT field of the same channel.
		/// </summary>
		public PropertyType DRE_DETECT_CH8 = new PropertyType() { Register = 0xFE, Index = 7, Length = 1 };
		public PropertyType DRE_DETECT_CH6 = new PropertyType() { Register = 0xFE, Index = 6, Length = 1 };
		public PropertyType DRE_DETECT_CH4 = new PropertyType() { Register = 0xFE, Index = 5, Length = 1 };
		public PropertyType DRE_DETECT_CH2 = new PropertyType() { Register = 0xFE, Index = 4, Length = 1 };
		public PropertyType DRE_DETECT_CH7 = new PropertyType() { Register = 0xFE, Index = 3, Length = 1 };
		public PropertyType DRE_DETECT_CH5 = new PropertyType() { Register = 0xFE, Index = 2, Length = 1 };
		public PropertyType DRE_DETECT_CH3 = new PropertyType() { Register = 0xFE, Index = 1, Length = 1 };
		public PropertyType DRE_DETECT_CH1 = new PropertyType() { Register = 0xFE, Index = 0, Length = 1 };
		/// <summary>
		/// 0xFF has fields of Length 1 at Index 6 down to 2 and a Length 2 field at 0. No field
		/// uses Index 7.
		/// </summary>
		public PropertyType TDM_DATA_VALID = new PropertyType() { Register = 0xFF, Index = 6, Length = 1 };
		/// <summary>
		/// Each DOP_VALID flag names a channel pair, from CH12 at Index 2 up to CH78 at Index 5,
		/// one Index per pair.
		/// </summary>
		public PropertyType DOP_VALID_CH78 = new PropertyType() { Register = 0xFF, Index = 5, Length = 1 };
		public PropertyType DOP_VALID_CH56 = new PropertyType() { Register = 0xFF, Index = 4, Length = 1 };
		public PropertyType DOP_VALID_CH34 = new PropertyType() { Register = 0xFF, Index = 3, Length = 1 };
		public PropertyType DOP_VALID_CH12 = new PropertyType() { Register = 0xFF, Index = 2, Length = 1 };
		/// <summary>
		/// Length 2 from Index 0 covers positions 0 and 1, so the field holds values 0 to 3.
		/// </summary>
		public PropertyType INPUT_SELECT_OVERRIDE = new PropertyType() { Register = 0xFF, Index = 0, Length = 2 };
    }
}
