/*
 * Register layouts of a device, written as named PropertyType descriptors and split across six
 * classes by register number: GPIORegisters covers 24 to 49, HPARegisters 50 to 55, DACRegisters
 * 56 to 104, ADCRegisters 105 to 119, JDETRegisters 120 to 126 and PLLRegisters 127 to 139. Each
 * descriptor sets Register, Index and Length, and the entries read consistently as a field
 * occupying bits Index through Index+Length-1 counted from bit 0 of that register number. The
 * numbering leaves eight bits per register number, so a field group that reaches past bit 7 also
 * takes the following numbers, and the next entry's Register skips past them. The classes hold no
 * logic, share no state and need no call order; each instance builds its own descriptor objects.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.CALVOZA
{
	/// <summary>
	/// Per-pin fields for twelve pins, GPIO1 to GPIO12, plus register 49 with four single-bit
	/// flags. Every single-bit per-pin block puts pin n at Index n-1, so the twelve bits reach
	/// Index 11 and spill into the next register number; that is why 30 is followed by 32, and 41,
	/// 43, 45 and 47 each step by two. The fields are public and not readonly, so assigning a new
	/// PropertyType changes the layout seen through that instance only.
	/// </summary>
	public class GPIORegisters
	{
		/// <summary>
		/// Four-bit configuration fields pack two pins per register number. The even pin takes bits
		/// 4 to 7 (Index 4, Length 4) and the odd pin takes bits 0 to 3, so GPIO2 and GPIO1 share
		/// register 24 and GPIO12 and GPIO11 share 29. Each field holds values 0 to 15. The even
		/// pin is declared first, and nothing in this code depends on declaration order.
		/// </summary>
		public PropertyType GPIO2_CFG = new PropertyType { Register = 24, Index = 4, Length = 4 };
		public PropertyType GPIO1_CFG = new PropertyType { Register = 24, Index = 0, Length = 4 };
		public PropertyType GPIO4_CFG = new PropertyType { Register = 25, Index = 4, Length = 4 };
		public PropertyType GPIO3_CFG = new PropertyType { Register = 25, Index = 0, Length = 4 };
		public PropertyType GPIO6_CFG = new PropertyType { Register = 26, Index = 4, Length = 4 };
		public PropertyType GPIO5_CFG = new PropertyType { Register = 26, Index = 0, Length = 4 };
		public PropertyType GPIO8_CFG = new PropertyType { Register = 27, Index = 4, Length = 4 };
		public PropertyType GPIO7_CFG = new PropertyType { Register = 27, Index = 0, Length = 4 };
		public PropertyType GPIO10_CFG = new PropertyType { Register = 28, Index = 4, Length = 4 };
		public PropertyType GPIO9_CFG = new PropertyType { Register = 28, Index = 0, Length = 4 };
		public PropertyType GPIO12_CFG = new PropertyType { Register = 29, Index = 4, Length = 4 };
		public PropertyType GPIO11_CFG = new PropertyType { Register = 29, Index = 0, Length = 4 };
		/// <summary>
		/// INVERT flags live in register 30 with pin n at bit n-1, e.g. INVERT_GPIO12 at Index 11
		/// and INVERT_GPIO1 at Index 0. Twelve bits need two register numbers, 30 and 31, so the
		/// next entry starts at 32.
		/// </summary>
		public PropertyType INVERT_GPIO12 = new PropertyType { Register = 30, Index = 11, Length = 1 };
		public PropertyType INVERT_GPIO11 = new PropertyType { Register = 30, Index = 10, Length = 1 };
		public PropertyType INVERT_GPIO10 = new PropertyType { Register = 30, Index = 9, Length = 1 };
		public PropertyType INVERT_GPIO9 = new PropertyType { Register = 30, Index = 8, Length = 1 };
		public PropertyType INVERT_GPIO8 = new PropertyType { Register = 30, Index = 7, Length = 1 };
		public PropertyType INVERT_GPIO7 = new PropertyType { Register = 30, Index = 6, Length = 1 };
		public PropertyType INVERT_GPIO6 = new PropertyType { Register = 30, Index = 5, Length = 1 };
		public PropertyType INVERT_GPIO5 = new PropertyType { Register = 30, Index = 4, Length = 1 };
		public PropertyType INVERT_GPIO4 = new PropertyType { Register = 30, Index = 3, Length = 1 };
		public PropertyType INVERT_GPIO3 = new PropertyType { Register = 30, Index = 2, Length = 1 };
		public PropertyType INVERT_GPIO2 = new PropertyType { Register = 30, Index = 1, Length = 1 };
		public PropertyType INVERT_GPIO1 = new PropertyType { Register = 30, Index = 0, Length = 1 };
		/// <summary>
		/// Each PWM group takes three register numbers: an 8-bit COUNT at the base and a 16-bit
		/// FREQ at base+1 that fills base+1 and base+2. PWM1 uses 32 to 34, PWM2 35 to 37 and PWM3
		/// 38 to 40, so the wake-enable block starts at 41.
		/// </summary>
		public PropertyType PWM1_COUNT = new PropertyType { Register = 32, Index = 0, Length = 8 };
		public PropertyType PWM1_FREQ = new PropertyType { Register = 33, Index = 0, Length = 16 };
		public PropertyType PWM2_COUNT = new PropertyType { Register = 35, Index = 0, Length = 8 };
		public PropertyType PWM2_FREQ = new PropertyType { Register = 36, Index = 0, Length = 16 };
		public PropertyType PWM3_COUNT = new PropertyType { Register = 38, Index = 0, Length = 8 };
		public PropertyType PWM3_FREQ = new PropertyType { Register = 39, Index = 0, Length = 16 };
		/// <summary>
		/// Wake-enable flags follow the pin n at bit n-1 rule in register 41 and reach bit 11,
		/// covering 41 and 42.
		/// </summary>
		public PropertyType GPIO12_WK_EN = new PropertyType { Register = 41, Index = 11, Length = 1 };
		public PropertyType GPIO11_WK_EN = new PropertyType { Register = 41, Index = 10, Length = 1 };
		public PropertyType GPIO10_WK_EN = new PropertyType { Register = 41, Index = 9, Length = 1 };
		public PropertyType GPIO9_WK_EN = new PropertyType { Register = 41, Index = 8, Length = 1 };
		public PropertyType GPIO8_WK_EN = new PropertyType { Register = 41, Index = 7, Length = 1 };
		public PropertyType GPIO7_WK_EN = new PropertyType { Register = 41, Index = 6, Length = 1 };
		public PropertyType GPIO6_WK_EN = new PropertyType { Register = 41, Index = 5, Length = 1 };
		public PropertyType GPIO5_WK_EN = new PropertyType { Register = 41, Index = 4, Length = 1 };
		public PropertyType GPIO4_WK_EN = new PropertyType { Register = 41, Index = 3, Length = 1 };
		public PropertyType GPIO3_WK_EN = new PropertyType { Register = 41, Index = 2, Length = 1 };
		public PropertyType GPIO2_WK_EN = new PropertyType { Register = 41, Index = 1, Length = 1 };
		public PropertyType GPIO1_WK_EN = new PropertyType { Register = 41, Index = 0, Length = 1 };
		/// <summary>
		/// Same pin-to-bit rule in register 43: GPIO1_INPUT is the lowest bit, Index 0, and
		/// GPIO12_INPUT is Index 11.
		/// </summary>
		public PropertyType GPIO12_INPUT = new PropertyType { Register = 43, Index = 11, Length = 1 };
		public PropertyType GPIO11_INPUT = new PropertyType { Register = 43, Index = 10, Length = 1 };
		public PropertyType GPIO10_INPUT = new PropertyType { Register = 43, Index = 9, Length = 1 };
		public PropertyType GPIO9_INPUT = new PropertyType { Register = 43, Index = 8, Length = 1 };
		public PropertyType GPIO8_INPUT = new PropertyType { Register = 43, Index = 7, Length = 1 };
		public PropertyType GPIO7_INPUT = new PropertyType { Register = 43, Index = 6, Length = 1 };
		public PropertyType GPIO6_INPUT = new PropertyType { Register = 43, Index = 5, Length = 1 };
		public PropertyType GPIO5_INPUT = new PropertyType { Register = 43, Index = 4, Length = 1 };
		public PropertyType GPIO4_INPUT = new PropertyType { Register = 43, Index = 3, Length = 1 };
		public PropertyType GPIO3_INPUT = new PropertyType { Register = 43, Index = 2, Length = 1 };
		public PropertyType GPIO2_INPUT = new PropertyType { Register = 43, Index = 1, Length = 1 };
		public PropertyType GPIO1_INPUT = new PropertyType { Register = 43, Index = 0, Length = 1 };
		/// <summary>
		/// Output flags use the same layout in register 45, covering 45 and 46.
		/// </summary>
		public PropertyType GPIO12_OUTPUT = new PropertyType { Register = 45, Index = 11, Length = 1 };
		public PropertyType GPIO11_OUTPUT = new PropertyType { Register = 45, Index = 10, Length = 1 };
		public PropertyType GPIO10_OUTPUT = new PropertyType { Register = 45, Index = 9, Length = 1 };
		public PropertyType GPIO9_OUTPUT = new PropertyType { Register = 45, Index = 8, Length = 1 };
		public PropertyType GPIO8_OUTPUT = new PropertyType { Register = 45, Index = 7, Length = 1 };
		public PropertyType GPIO7_OUTPUT = new PropertyType { Register = 45, Index = 6, Length = 1 };
		public PropertyType GPIO6_OUTPUT = new PropertyType { Register = 45, Index = 5, Length = 1 };
		public PropertyType GPIO5_OUTPUT = new PropertyType { Register = 45, Index = 4, Length = 1 };
		public PropertyType GPIO4_OUTPUT = new PropertyType { Register = 45, Index = 3, Length = 1 };
		public PropertyType GPIO3_OUTPUT = new PropertyType { Register = 45, Index = 2, Length = 1 };
		public PropertyType GPIO2_OUTPUT = new PropertyType { Register = 45, Index = 1, Length = 1 };
		public PropertyType GPIO1_OUTPUT = new PropertyType { Register = 45, Index = 0, Length = 1 };
		/// <summary>
		/// Register 47 is the last per-pin block. Its twelve bits cover 47 and 48, leaving 49 as
		/// the next free number.
		/// </summary>
		public PropertyType GPIO12_READ = new PropertyType { Register = 47, Index = 11, Length = 1 };
		public PropertyType GPIO11_READ = new PropertyType { Register = 47, Index = 10, Length = 1 };
		public PropertyType GPIO10_READ = new PropertyType { Register = 47, Index = 9, Length = 1 };
		public PropertyType GPIO9_READ = new PropertyType { Register = 47, Index = 8, Length = 1 };
		public PropertyType GPIO8_READ = new PropertyType { Register = 47, Index = 7, Length = 1 };
		public PropertyType GPIO7_READ = new PropertyType { Register = 47, Index = 6, Length = 1 };
		public PropertyType GPIO6_READ = new PropertyType { Register = 47, Index = 5, Length = 1 };
		public PropertyType GPIO5_READ = new PropertyType { Register = 47, Index = 4, Length = 1 };
		public PropertyType GPIO4_READ = new PropertyType { Register = 47, Index = 3, Length = 1 };
		public PropertyType GPIO3_READ = new PropertyType { Register = 47, Index = 2, Length = 1 };
		public PropertyType GPIO2_READ = new PropertyType { Register = 47, Index = 1, Length = 1 };
		public PropertyType GPIO1_READ = new PropertyType { Register = 47, Index = 0, Length = 1 };
		/// <summary>
		/// Register 49 names only bits 0 to 3, one flag each; bits 4 to 7 have no entry here.
		/// </summary>
		public PropertyType ADDR_AS_GPIO = new PropertyType { Register = 49, Index = 3, Length = 1 };
		public PropertyType I2C_MASTER_AS_GPIO = new PropertyType { Register = 49, Index = 2, Length = 1 };
		public PropertyType I2C_SLAVE_AS_GPIO = new PropertyType { Register = 49, Index = 1, Length = 1 };
		public PropertyType BLOCK_MCU_INTERRUPT = new PropertyType { Register = 49, Index = 0, Length = 1 };
	}

	/// <summary>
	/// Every field in registers 50 to 55 ends at or below bit 7, so each entry stays within one
	/// register number and the numbers go up by one.
	/// </summary>
	public class HPARegisters
	{
		public PropertyType HPA_EN_HOCL = new PropertyType { Register = 50, Index = 3, Length = 1 };
		public PropertyType HPA_EN_SOCW = new PropertyType { Register = 50, Index = 2, Length = 1 };
		/// <summary>
		/// HPA_CLIMIT is the only multi-bit field in register 50. Index 0 and Length 2 give bits 0
		/// and 1, values 0 to 3, and HPA_EN_SOCW starts directly above at bit 2.
		/// </summary>
		public PropertyType HPA_CLIMIT = new PropertyType { Register = 50, Index = 0, Length = 2 };
		/// <summary>
		/// Register 51 mirrors left and right. The left fields sit at bits 5, 4 and 3 and the right
		/// fields at bits 2, 1 and 0, so the matching field for the other side is always three bits
		/// lower.
		/// </summary>
		public PropertyType HPA_EN_INPUT_L = new PropertyType { Register = 51, Index = 5, Length = 1 };
		public PropertyType HPA_EN_OUTPUT_L = new PropertyType { Register = 51, Index = 4, Length = 1 };
		public PropertyType HPA_ENB_OUTSHUNT_L = new PropertyType { Register = 51, Index = 3, Length = 1 };
		public PropertyType HPA_EN_INPUT_R = new PropertyType { Register = 51, Index = 2, Length = 1 };
		public PropertyType HPA_EN_OUTPUT_R = new PropertyType { Register = 51, Index = 1, Length = 1 };
		public PropertyType HPA_ENB_OUTSHUNT_R = new PropertyType { Register = 51, Index = 0, Length = 1 };
		/// <summary>
		/// Register 52 pairs L and R flags at adjacent bits, with the left flag at the higher index
		/// of each pair: 5/4, 3/2 and 1/0.
		/// </summary>
		public PropertyType HPA_ATT_L = new PropertyType { Register = 52, Index = 5, Length = 1 };
		public PropertyType HPA_ATT_R = new PropertyType { Register = 52, Index = 4, Length = 1 };
		public PropertyType HPA_FB_AMP_ENGAGE_L = new PropertyType { Register = 52, Index = 3, Length = 1 };
		public PropertyType HPA_FB_AMP_ENGAGE_R = new PropertyType { Register = 52, Index = 2, Length = 1 };
		public PropertyType HPA_FB_AMP_PDB_L = new PropertyType { Register = 52, Index = 1, Length = 1 };
		public PropertyType HPA_FB_AMP_PDB_R = new PropertyType { Register = 52, Index = 0, Length = 1 };
		public PropertyType OC_MODE = new PropertyType { Register = 53, Index = 7, Length = 1 };
		/// <summary>
		/// OC_SD_GAIN takes bits 1 to 6 (Index 1, Length 6), values 0 to 63. It sits between
		/// OC_SD_EN at bit 0 and OC_MODE at bit 7, so the three fields fill register 53 with no
		/// gap.
		/// </summary>
		public PropertyType OC_SD_GAIN = new PropertyType { Register = 53, Index = 1, Length = 6 };
		public PropertyType OC_SD_EN = new PropertyType { Register = 53, Index = 0, Length = 1 };
		/// <summary>
		/// Register 54 has no entry for bit 5, which lies between AREG_PDB at 6 and BG_SEL_LP_DREG
		/// at 4.
		/// </summary>
		public PropertyType MICBIAS_PDB = new PropertyType { Register = 54, Index = 7, Length = 1 };
		public PropertyType AREG_PDB = new PropertyType { Register = 54, Index = 6, Length = 1 };
		public PropertyType BG_SEL_LP_DREG = new PropertyType { Register = 54, Index = 4, Length = 1 };
		public PropertyType BG_SEL_LP_AREG1 = new PropertyType { Register = 54, Index = 3, Length = 1 };
		public PropertyType BG_SEL_LP_AREG2 = new PropertyType { Register = 54, Index = 2, Length = 1 };
		public PropertyType BG_FC_ENB = new PropertyType { Register = 54, Index = 1, Length = 1 };
		public PropertyType BG_FC_LN = new PropertyType { Register = 54, Index = 0, Length = 1 };
		/// <summary>
		/// Register 55 names only bit 0.
		/// </summary>
		public PropertyType DVDD_SHUNT_ENB = new PropertyType { Register = 55, Index = 0, Length = 1 };
	}

	/// <summary>
	/// Covers register numbers 56 to 104. Sixteen-bit values take two register numbers each, so the
	/// volume, compensation, gain, threshold and offset entries advance by two.
	/// </summary>
	public class DACRegisters
	{
		/// <summary>
		/// DAC_VOLUME1, DAC_VOLUME2 and MIX_VOLUME are 16 bits at Index 0, sitting at 56, 58 and
		/// 60. The four THD_COMP fields continue at 62, 64, 66 and 68, ending at 69 just before
		/// register 70.
		/// </summary>
		public PropertyType DAC_VOLUME1 = new PropertyType { Register = 56, Index = 0, Length = 16 };
		public PropertyType DAC_VOLUME2 = new PropertyType { Register = 58, Index = 0, Length = 16 };
		public PropertyType MIX_VOLUME = new PropertyType { Register = 60, Index = 0, Length = 16 };
		public PropertyType THD_COMP_C2_CH1 = new PropertyType { Register = 62, Index = 0, Length = 16 };
		public PropertyType THD_COMP_C3_CH1 = new PropertyType { Register = 64, Index = 0, Length = 16 };
		public PropertyType THD_COMP_C2_CH2 = new PropertyType { Register = 66, Index = 0, Length = 16 };
		public PropertyType THD_COMP_C3_CH2 = new PropertyType { Register = 68, Index = 0, Length = 16 };
		/// <summary>
		/// Register 70 names bits 7, 6, 2 and 1; bits 0, 3, 4 and 5 have no entry here.
		/// </summary>
		public PropertyType DACR_TRIB_REG = new PropertyType { Register = 70, Index = 7, Length = 1 };
		public PropertyType DACL_TRIB_REG = new PropertyType { Register = 70, Index = 6, Length = 1 };
		public PropertyType FORCE_DAC_TO_ZERO = new PropertyType { Register = 70, Index = 2, Length = 1 };
		public PropertyType DAC_OUTPUT_EN = new PropertyType { Register = 70, Index = 1, Length = 1 };
		public PropertyType PDM_DELAY = new PropertyType { Register = 71, Index = 7, Length = 1 };
		public PropertyType DSD_NEGEDGE = new PropertyType { Register = 71, Index = 6, Length = 1 };
		public PropertyType BYPASS_STAGE1 = new PropertyType { Register = 71, Index = 5, Length = 1 };
		public PropertyType BYPASS_STAGE2 = new PropertyType { Register = 71, Index = 4, Length = 1 };
		public PropertyType MONO_MODE = new PropertyType { Register = 71, Index = 3, Length = 1 };
		/// <summary>
		/// INPUT_SEL takes bits 0 to 2 of register 71, values 0 to 7, with MONO_MODE directly above
		/// at bit 3.
		/// </summary>
		public PropertyType INPUT_SEL = new PropertyType { Register = 71, Index = 0, Length = 3 };
		/// <summary>
		/// The fields of register 72 reach bit 15, so they span 72 and 73. CH_SEL is bits 14 to 15,
		/// WORD_SEL 12 to 13, POSEDGE_FRAME bit 11 and BIT_START bits 0 to 9, values up to 1023.
		/// Bit 10 is not named, and the next block starts at 74.
		/// </summary>
		public PropertyType CH_SEL = new PropertyType { Register = 72, Index = 14, Length = 2 };
		public PropertyType WORD_SEL = new PropertyType { Register = 72, Index = 12, Length = 2 };
		public PropertyType POSEDGE_FRAME = new PropertyType { Register = 72, Index = 11, Length = 1 };
		public PropertyType BIT_START = new PropertyType { Register = 72, Index = 0, Length = 10 };
		public PropertyType ENABLE_DSD_SYNC = new PropertyType { Register = 74, Index = 7, Length = 1 };
		public PropertyType DSD_FORCE0 = new PropertyType { Register = 74, Index = 6, Length = 1 };
		public PropertyType DSD_FORCE1 = new PropertyType { Register = 74, Index = 5, Length = 1 };
		public PropertyType MASTER_MODE_ENABLE = new PropertyType { Register = 74, Index = 1, Length = 1 };
		public PropertyType MASTER_DEC_BCK_INVERT = new PropertyType { Register = 74, Index = 0, Length = 1 };
		/// <summary>
		/// AUTOMUTE_LEVEL covers 75 and 76. AUTOMUTE_TIME is 11 bits (0 to 2047) at 77, which is
		/// more than eight, so it also takes two numbers and the next entry starts at 79.
		/// </summary>
		public PropertyType AUTOMUTE_LEVEL = new PropertyType { Register = 75, Index = 0, Length = 16 };
		public PropertyType AUTOMUTE_TIME = new PropertyType { Register = 77, Index = 0, Length = 11 };
		/// <summary>
		/// The fields of register 79 end at bit 7, yet the next entry is 81, so register 80 has no
		/// fields here. SOFT_RAMP_TIME below is 5 bits, values 0 to 31.
		/// </summary>
		public PropertyType SOFT_RAMP_DIR = new PropertyType { Register = 79, Index = 7, Length = 1 };
		public PropertyType SEL_DAC_PATH = new PropertyType { Register = 79, Index = 6, Length = 1 };
		public PropertyType SOFT_RAMP_TYPE = new PropertyType { Register = 79, Index = 5, Length = 1 };
		public PropertyType SOFT_RAMP_TIME = new PropertyType { Register = 79, Index = 0, Length = 5 };
		/// <summary>
		/// OUT_NS_SEL is Length 3 at Index 4, bits 4 to 6, and the four single-bit fields after it
		/// fill bits 0 to 3.
		/// </summary>
		public PropertyType OUT_NS_SEL = new PropertyType { Register = 81, Index = 4, Length = 3 };
		public PropertyType DITHER_SEL = new PropertyType { Register = 81, Index = 3, Length = 1 };
		public PropertyType NSMOD_DITHER_DISABLE = new PropertyType { Register = 81, Index = 2, Length = 1 };
		public PropertyType DWA_MODE_CH2 = new PropertyType { Register = 81, Index = 1, Length = 1 };
		public PropertyType DWA_MODE_CH1 = new PropertyType { Register = 81, Index = 0, Length = 1 };
		/// <summary>
		/// All eight bits of register 82 are named, one per field; within each CH1/CH2 pair, CH2
		/// takes the higher bit.
		/// </summary>
		public PropertyType DAC_SEL_CH2 = new PropertyType { Register = 82, Index = 7, Length = 1 };
		public PropertyType DAC_SEL_CH1 = new PropertyType { Register = 82, Index = 6, Length = 1 };
		public PropertyType DAC_INVERT_CH2 = new PropertyType { Register = 82, Index = 5, Length = 1 };
		public PropertyType DAC_INVERT_CH1 = new PropertyType { Register = 82, Index = 4, Length = 1 };
		public PropertyType DAC_USE_CH1_VOLUME = new PropertyType { Register = 82, Index = 3, Length = 1 };
		public PropertyType DAC_LATCH_VOLUME_B = new PropertyType { Register = 82, Index = 2, Length = 1 };
		public PropertyType DAC_MUTE_CH2 = new PropertyType { Register = 82, Index = 1, Length = 1 };
		public PropertyType DAC_MUTE_CH1 = new PropertyType { Register = 82, Index = 0, Length = 1 };
		/// <summary>
		/// DAC_VOL_RATE is a full 8-bit value filling register 83.
		/// </summary>
		public PropertyType DAC_VOL_RATE = new PropertyType { Register = 83, Index = 0, Length = 8 };
		public PropertyType DSD_PEAK_FILTER = new PropertyType { Register = 84, Index = 5, Length = 1 };
		public PropertyType USE_DRE_DC_OFFSET = new PropertyType { Register = 84, Index = 4, Length = 1 };
		public PropertyType DRE_DWA_ENGAGE = new PropertyType { Register = 84, Index = 3, Length = 1 };
		public PropertyType DRE_ATT_ENABLE = new PropertyType { Register = 84, Index = 2, Length = 1 };
		public PropertyType DRE_FB_AMP_DISABLE = new PropertyType { Register = 84, Index = 1, Length = 1 };
		public PropertyType DRE_NSMOD_DITHER_DISABLE = new PropertyType { Register = 84, Index = 0, Length = 1 };
		/// <summary>
		/// DRE_GAIN1, DRE_GAIN2, DRE_ON_THRESHOLD and DRE_OFF_THRESHOLD sit at 85, 87, 89 and 91,
		/// taking two register numbers each.
		/// </summary>
		public PropertyType DRE_GAIN1 = new PropertyType { Register = 85, Index = 0, Length = 16 };
		public PropertyType DRE_GAIN2 = new PropertyType { Register = 87, Index = 0, Length = 16 };
		public PropertyType DRE_ON_THRESHOLD = new PropertyType { Register = 89, Index = 0, Length = 16 };
		public PropertyType DRE_OFF_THRESHOLD = new PropertyType { Register = 91, Index = 0, Length = 16 };
		/// <summary>
		/// DRE_DECAY_RATE is 5 bits in register 93. The next entry is at 95, leaving 94 with no
		/// fields here.
		/// </summary>
		public PropertyType DRE_DECAY_RATE = new PropertyType { Register = 93, Index = 0, Length = 5 };
		/// <summary>
		/// Register 95 names bits 0 to 4, one each.
		/// </summary>
		public PropertyType DRE_INSTANT = new PropertyType { Register = 95, Index = 4, Length = 1 };
		public PropertyType FORCE_5050 = new PropertyType { Register = 95, Index = 3, Length = 1 };
		public PropertyType FORCE_HIGH = new PropertyType { Register = 95, Index = 2, Length = 1 };
		public PropertyType DEM_DIFF = new PropertyType { Register = 95, Index = 1, Length = 1 };
		public PropertyType FORCE_MID = new PropertyType { Register = 95, Index = 0, Length = 1 };
		/// <summary>
		/// The four 16-bit offsets sit at 96, 98, 100 and 102, together covering 96 through 103.
		/// </summary>
		public PropertyType DRE_DC_OFFSET1 = new PropertyType { Register = 96, Index = 0, Length = 16 };
		public PropertyType DRE_DC_OFFSET2 = new PropertyType { Register = 98, Index = 0, Length = 16 };
		public PropertyType DC_OFFSET1 = new PropertyType { Register = 100, Index = 0, Length = 16 };
		public PropertyType DC_OFFSET2 = new PropertyType { Register = 102, Index = 0, Length = 16 };
		/// <summary>
		/// DC_RAMP_RATE fills register 104 and ends this block; the next class begins at 105.
		/// </summary>
		public PropertyType DC_RAMP_RATE = new PropertyType { Register = 104, Index = 0, Length = 8 };
	}

	/// <summary>
	/// Covers 105 to 119 and holds the widest single field in the file, the 40-bit SPDIF_CS.
	/// </summary>
	public class ADCRegisters
	{
		/// <summary>
		/// Register 105 names all eight bits, one per flag, from I2S_COMMON_MODE at bit 7 down to
		/// ADC_NEG_SEL at bit 0.
		/// </summary>
		public PropertyType I2S_COMMON_MODE = new PropertyType { Register = 105, Index = 7, Length = 1 };
		public PropertyType ENABLE_I2S_MASTER_CLKS = new PropertyType { Register = 105, Index = 6, Length = 1 };
		public PropertyType OUTPUT_SEL = new PropertyType { Register = 105, Index = 5, Length = 1 };
		public PropertyType USE_LP = new PropertyType { Register = 105, Index = 4, Length = 1 };
		public PropertyType USE_HP = new PropertyType { Register = 105, Index = 3, Length = 1 };
		public PropertyType ENABLE_PDM_MIC = new PropertyType { Register = 105, Index = 2, Length = 1 };
		public PropertyType PDM_NEG_SEL = new PropertyType { Register = 105, Index = 1, Length = 1 };
		public PropertyType ADC_NEG_SEL = new PropertyType { Register = 105, Index = 0, Length = 1 };
		/// <summary>
		/// ADC_VOLUME is 16 bits and spans 106 and 107.
		/// </summary>
		public PropertyType ADC_VOLUME = new PropertyType { Register = 106, Index = 0, Length = 16 };
		public PropertyType DAC_ADC_LOOPBACK = new PropertyType { Register = 108, Index = 7, Length = 1 };
		public PropertyType DAC_CH_LOOPBACK = new PropertyType { Register = 108, Index = 6, Length = 1 };
		public PropertyType ANALOG_HOLD_ZERO = new PropertyType { Register = 108, Index = 5, Length = 1 };
		public PropertyType ADC_SOURCE_SEL = new PropertyType { Register = 108, Index = 4, Length = 1 };
		/// <summary>
		/// CHB_SCALE is bits 2 to 3 and CHA_SCALE bits 0 to 1, four values each, sharing register
		/// 108 with four single-bit flags at bits 4 to 7.
		/// </summary>
		public PropertyType CHB_SCALE = new PropertyType { Register = 108, Index = 2, Length = 2 };
		public PropertyType CHA_SCALE = new PropertyType { Register = 108, Index = 0, Length = 2 };
		public PropertyType DRE_TEST = new PropertyType { Register = 109, Index = 7, Length = 1 };
		public PropertyType ADC_CHA_DISABLE = new PropertyType { Register = 109, Index = 6, Length = 1 };
		public PropertyType POSEDGE_FRAME_ADC = new PropertyType { Register = 109, Index = 5, Length = 1 };
		public PropertyType MASTER_ENC_BCK_INVERT = new PropertyType { Register = 109, Index = 4, Length = 1 };
		/// <summary>
		/// I2S_LENGTH and I2S_MODE are two-bit fields at bits 2 to 3 and 0 to 1 of register 109.
		/// </summary>
		public PropertyType I2S_LENGTH = new PropertyType { Register = 109, Index = 2, Length = 2 };
		public PropertyType I2S_MODE = new PropertyType { Register = 109, Index = 0, Length = 2 };
		public PropertyType MASTER_MODE_ENABLE_ADC = new PropertyType { Register = 110, Index = 7, Length = 1 };
		public PropertyType OVERRIDE_I2S_SYNC = new PropertyType { Register = 110, Index = 6, Length = 1 };
		/// <summary>
		/// MASTER_MODE_DIV_ADC takes bits 0 to 5 of register 110, values 0 to 63, below the two
		/// flags at bits 6 and 7.
		/// </summary>
		public PropertyType MASTER_MODE_DIV_ADC = new PropertyType { Register = 110, Index = 0, Length = 6 };
		/// <summary>
		/// At eight bits per register number, this 40-bit field takes five numbers, 111 to 115, so
		/// ADC_DC_OFFSET1 follows at 116. Its range, 0 to 2^40-1, is wider than 32 bits.
		/// </summary>
		public PropertyType SPDIF_CS = new PropertyType { Register = 111, Index = 0, Length = 40 };
		/// <summary>
		/// The two ADC offsets are 16 bits each at 116 and 118, ending the block at 119.
		/// </summary>
		public PropertyType ADC_DC_OFFSET1 = new PropertyType { Register = 116, Index = 0, Length = 16 };
		public PropertyType ADC_DC_OFFSET2 = new PropertyType { Register = 118, Index = 0, Length = 16 };
	}

	/// <summary>
	/// Covers 120 to 126, and every field stays within one register number.
	/// </summary>
	public class JDETRegisters
	{
		/// <summary>
		/// Register 120 names all eight bits, one flag each.
		/// </summary>
		public PropertyType JDET_FRC_EN = new PropertyType { Register = 120, Index = 7, Length = 1 };
		public PropertyType PDB_BIAS = new PropertyType { Register = 120, Index = 6, Length = 1 };
		public PropertyType JDET_WU_DFF2_RESETB = new PropertyType { Register = 120, Index = 5, Length = 1 };
		public PropertyType JDET_WU_DFF1_RESET = new PropertyType { Register = 120, Index = 4, Length = 1 };
		public PropertyType PDB_COMP_JDET_GND = new PropertyType { Register = 120, Index = 3, Length = 1 };
		public PropertyType JDET_GND_VREF = new PropertyType { Register = 120, Index = 2, Length = 1 };
		public PropertyType JDET_WU_VREF = new PropertyType { Register = 120, Index = 1, Length = 1 };
		public PropertyType JDET_HOLD = new PropertyType { Register = 120, Index = 0, Length = 1 };
		/// <summary>
		/// Register 121 names only bits 0 and 1.
		/// </summary>
		public PropertyType PDB_V2I = new PropertyType { Register = 121, Index = 1, Length = 1 };
		public PropertyType PDB_IDAC_REF = new PropertyType { Register = 121, Index = 0, Length = 1 };
		/// <summary>
		/// Register 122 names all eight bits, one flag each.
		/// </summary>
		public PropertyType MIC_SWITCH_1V8 = new PropertyType { Register = 122, Index = 7, Length = 1 };
		public PropertyType SEL_MEAS = new PropertyType { Register = 122, Index = 6, Length = 1 };
		public PropertyType SEL_MM = new PropertyType { Register = 122, Index = 5, Length = 1 };
		public PropertyType SEL_BM = new PropertyType { Register = 122, Index = 4, Length = 1 };
		public PropertyType PDM_COMP_BD = new PropertyType { Register = 122, Index = 3, Length = 1 };
		public PropertyType PDB_COMP_MD = new PropertyType { Register = 122, Index = 2, Length = 1 };
		public PropertyType PDB_BDMD_VREF = new PropertyType { Register = 122, Index = 1, Length = 1 };
		public PropertyType SEL_VREF = new PropertyType { Register = 122, Index = 0, Length = 1 };
		/// <summary>
		/// Register 123 names only bits 0 to 2.
		/// </summary>
		public PropertyType MIC_SWITCH_2V6 = new PropertyType { Register = 123, Index = 2, Length = 1 };
		public PropertyType MIC_SHUNT_CTRL1 = new PropertyType { Register = 123, Index = 1, Length = 1 };
		public PropertyType MIC_SHUNT_CTRL0 = new PropertyType { Register = 123, Index = 0, Length = 1 };
		/// <summary>
		/// Register 124 has three flags at bits 5 to 7 and JDET_CLK_CTRL_SEL at bits 0 to 2, values
		/// 0 to 7. Bits 3 and 4 are not named.
		/// </summary>
		public PropertyType JDET_REF_CTRL_CLEAR = new PropertyType { Register = 124, Index = 7, Length = 1 };
		public PropertyType JDET_REF_CTRL_UP = new PropertyType { Register = 124, Index = 6, Length = 1 };
		public PropertyType JDET_REF_OVERRIDE = new PropertyType { Register = 124, Index = 5, Length = 1 };
		public PropertyType JDET_CLK_CTRL_SEL = new PropertyType { Register = 124, Index = 0, Length = 3 };
		/// <summary>
		/// This 6-bit field fills bits 0 to 5 of register 125, values 0 to 63.
		/// </summary>
		public PropertyType JDET_REF_OVERRIDE_REG = new PropertyType { Register = 125, Index = 0, Length = 6 };
		/// <summary>
		/// JDET_REF_CTRL_STEP_SIZE fills all eight bits of register 126.
		/// </summary>
		public PropertyType JDET_REF_CTRL_STEP_SIZE = new PropertyType { Register = 126, Index = 0, Length = 8 };
	}

	/// <summary>
	/// Covers 127 to 139 and includes the two widest multi-field groups here: one reaching bit 23
	/// at 128 and one reaching bit 19 at 137.
	/// </summary>
	public class PLLRegisters
	{
		public PropertyType PLL_CP_PDB = new PropertyType { Register = 127, Index = 7, Length = 1 };
		public PropertyType PLL_VCO_PDB = new PropertyType { Register = 127, Index = 6, Length = 1 };
		/// <summary>
		/// VCOP_BIAS_SEL is bits 2 to 4 (Index 2, Length 3) and VCO_BIAS_SEL bits 0 to 1. With the
		/// two flags at bits 6 and 7, bit 5 of register 127 is not named.
		/// </summary>
		public PropertyType VCOP_BIAS_SEL = new PropertyType { Register = 127, Index = 2, Length = 3 };
		public PropertyType VCO_BIAS_SEL = new PropertyType { Register = 127, Index = 0, Length = 2 };
		/// <summary>
		/// The fields of register 128 reach bit 23, so the group takes 128, 129 and 130 and the
		/// next entry is 131. PLL_BYPASS is bit 23, PLL_LOW_BW bit 22, CLK_IN_DIV bits 12 to 20 and
		/// CLK_FB_DIV bits 0 to 8; bits 9 to 11 and 21 are not named.
		/// </summary>
		public PropertyType PLL_BYPASS = new PropertyType { Register = 128, Index = 23, Length = 1 };
		public PropertyType PLL_LOW_BW = new PropertyType { Register = 128, Index = 22, Length = 1 };
		/// <summary>
		/// The nine-bit dividers hold 0 to 511. Index 12 with Length 9 gives bits 12 through 20,
		/// just below PLL_LOW_BW.
		/// </summary>
		public PropertyType PLL_CLK_IN_DIV = new PropertyType { Register = 128, Index = 12, Length = 9 };
		public PropertyType PLL_CLK_FB_DIV = new PropertyType { Register = 128, Index = 0, Length = 9 };
		/// <summary>
		/// The fields of register 131 reach bit 15, spanning 131 and 132. PFD_DELAY_SEL is bits 14
		/// to 15, SEL_CLK_IN 12 to 13, CP_BIAS_SEL 9 to 10 and CLK_OUT_DIV 0 to 8; bit 11 is not
		/// named.
		/// </summary>
		public PropertyType PLL_PFD_DELAY_SEL = new PropertyType { Register = 131, Index = 14, Length = 2 };
		public PropertyType PLL_SEL_CLK_IN = new PropertyType { Register = 131, Index = 12, Length = 2 };
		public PropertyType PLL_CP_BIAS_SEL = new PropertyType { Register = 131, Index = 9, Length = 2 };
		public PropertyType PLL_CLK_OUT_DIV = new PropertyType { Register = 131, Index = 0, Length = 9 };
		/// <summary>
		/// Register 133 names bits 0 to 5, one flag each.
		/// </summary>
		public PropertyType CLK_48M_ENB_SOF_DECODER = new PropertyType { Register = 133, Index = 5, Length = 1 };
		public PropertyType CLK_48M_ENB_LOCK = new PropertyType { Register = 133, Index = 4, Length = 1 };
		public PropertyType CLK_48M_ENB_CLK_VCO_DIV4 = new PropertyType { Register = 133, Index = 3, Length = 1 };
		public PropertyType CLK_48M_ENB_CLOCK_SMOOTH = new PropertyType { Register = 133, Index = 2, Length = 1 };
		public PropertyType CLK_48M_ENB_CLK_IFLOCK = new PropertyType { Register = 133, Index = 1, Length = 1 };
		public PropertyType CLK_48M_ENB_BOUNDS = new PropertyType { Register = 133, Index = 0, Length = 1 };
		/// <summary>
		/// In register 134, CLK_48M_CLK_SEL takes bits 5 to 6 below the force flag at bit 7, and
		/// the three flags at bits 0 to 2 follow. Bits 3 and 4 are not named.
		/// </summary>
		public PropertyType CLK_48M_CLK_SEL_FORCE = new PropertyType { Register = 134, Index = 7, Length = 1 };
		public PropertyType CLK_48M_CLK_SEL = new PropertyType { Register = 134, Index = 5, Length = 2 };
		public PropertyType CLK_48M_GPIO_SDB = new PropertyType { Register = 134, Index = 2, Length = 1 };
		public PropertyType CLK_48M_LOOPBACK = new PropertyType { Register = 134, Index = 1, Length = 1 };
		public PropertyType CLK_48M_USE_CLK_EXT_REF = new PropertyType { Register = 134, Index = 0, Length = 1 };
		/// <summary>
		/// CLK_48M_VCO_PDM_IN is 16 bits and spans 135 and 136.
		/// </summary>
		public PropertyType CLK_48M_VCO_PDM_IN = new PropertyType { Register = 135, Index = 0, Length = 16 };
		/// <summary>
		/// The fields of register 137 reach bit 19, spanning 137, 138 and 139. The flags sit at
		/// bits 19 and 18, and bit 17 is not named.
		/// </summary>
		public PropertyType CLK_48M_USE_F_IN = new PropertyType { Register = 137, Index = 19, Length = 1 };
		public PropertyType CLK_48M_USE_VCO_PDM = new PropertyType { Register = 137, Index = 18, Length = 1 };
		/// <summary>
		/// CLK_48M_F_FIN is 17 bits at bits 0 to 16, so it holds values 0 to 131071 and crosses
		/// three register numbers.
		/// </summary>
		public PropertyType CLK_48M_F_FIN = new PropertyType { Register = 137, Index = 0, Length = 17 };
	}
}
