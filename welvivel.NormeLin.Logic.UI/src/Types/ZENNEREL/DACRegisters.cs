/*
 * Describes the settings held in registers 28 through 83 as PropertyType values of Register, Index
 * and Length. Entries are listed in ascending Register order and, inside a register, from the
 * highest Index down. Each entry with Length 16, 24 or 32 is followed by a Register gap of Length
 * divided by 8. For example, MASTER_TRIM sits at 38 with Length 24 and the next entry is at 41.
 * The entries at 83 reach Index 15, which takes the block up to 84, one below ADCRegisters' first
 * entry at 85.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class DACRegisters
    {

        /// <summary>
        /// The body does nothing; C# runs every field initializer first on each construction, so
        /// each instance owns its own descriptors and can have them reassigned independently.
        /// </summary>
        public DACRegisters()
        {

        }
        /// <summary>
        /// Register 28 holds four 2-wide entries at Index 6, 4, 2 and 0, which together cover 0 to
        /// 7 and leave no free range.
        /// </summary>
        public PropertyType DAC_SERIAL_LENGTH = new PropertyType() { Register = 28, Index = 6, Length = 2 };
        public PropertyType DAC_SERIAL_MODE = new PropertyType() { Register = 28, Index = 4, Length = 2 };
        public PropertyType DAC_AUTO_SELECT = new PropertyType() { Register = 28, Index = 2, Length = 2 };
        public PropertyType DAC_INPUT_SELECT = new PropertyType() { Register = 28, Index = 0, Length = 2 };
        /// <summary>
        /// The 4-wide selector covers 4 to 7 and the three flags take 2, 1 and 0, so Index 3 of
        /// register 29 belongs to no entry.
        /// </summary>
        public PropertyType DAC_SPDIF_SEL = new PropertyType() { Register = 29, Index = 4, Length = 4 };
        public PropertyType DAC_SPDIF_LOAD_USER_BITS = new PropertyType() { Register = 29, Index = 2, Length = 1 };
        public PropertyType DAC_IGNORE_DATA_BIT = new PropertyType() { Register = 29, Index = 1, Length = 1 };
        public PropertyType DAC_SPDIF_IGNORE_VALID_BIT = new PropertyType() { Register = 29, Index = 0, Length = 1 };
        /// <summary>
        /// Register 30 is eight 1-wide flags at Index 7 down to 0. The channel entries come in
        /// pairs: CH1_MAP and CH1_MIX_SEL at 0 and 1, and CH2_MAP and CH2_MIX_SEL at 2 and 3.
        /// </summary>
        public PropertyType DAC_USE_USB_BRIDGE = new PropertyType() { Register = 30, Index = 7, Length = 1 };
        public PropertyType DAC_MONO_MODE = new PropertyType() { Register = 30, Index = 6, Length = 1 };
        public PropertyType DAC_DSD_1024 = new PropertyType() { Register = 30, Index = 5, Length = 1 };
        public PropertyType DAC_DOP_ENABLE = new PropertyType() { Register = 30, Index = 4, Length = 1 };
        public PropertyType DAC_CH2_MIX_SEL = new PropertyType() { Register = 30, Index = 3, Length = 1 };
        public PropertyType DAC_CH2_MAP = new PropertyType() { Register = 30, Index = 2, Length = 1 };
        public PropertyType DAC_CH1_MIX_SEL = new PropertyType() { Register = 30, Index = 1, Length = 1 };
        public PropertyType DAC_CH1_MAP = new PropertyType() { Register = 30, Index = 0, Length = 1 };
        public PropertyType DAC_PAYLOAD_SELECT = new PropertyType() { Register = 31, Index = 6, Length = 2 };
        public PropertyType ADC_MIX_ENABLE_RIGHT = new PropertyType() { Register = 31, Index = 5, Length = 1 };
        public PropertyType ADC_MIX_ENABLE_LEFT = new PropertyType() { Register = 31, Index = 4, Length = 1 };
        public PropertyType DAC_MASTER_MODE_ENABLE = new PropertyType() { Register = 31, Index = 3, Length = 1 };
        public PropertyType DAC_MASTER_MODE_DIV64 = new PropertyType() { Register = 31, Index = 2, Length = 1 };
        public PropertyType DAC_MASTER_MODE_DIV = new PropertyType() { Register = 31, Index = 0, Length = 2 };
        public PropertyType DAC_MQA_ENABLE = new PropertyType() { Register = 32, Index = 7, Length = 1 };
        /// <summary>
        /// Length 5 from Index 2 covers 2 to 6, which sits between the flag at 7 and the 2-wide
        /// delay at 0 to 1.
        /// </summary>
        public PropertyType DAC_MQA_PALETTE_INDEX_REG = new PropertyType() { Register = 32, Index = 2, Length = 5 };
        public PropertyType DAC_MQA_OUT_DELAY = new PropertyType() { Register = 32, Index = 0, Length = 2 };
        public PropertyType DAC_MQA_SHAPER_DEPTH_OFFSET = new PropertyType() { Register = 33, Index = 4, Length = 4 };
        public PropertyType DAC_MQA_CORE_SNIFFER_CLEAR = new PropertyType() { Register = 33, Index = 2, Length = 1 };
        /// <summary>
        /// Register 33 claims 0 to 2 and 4 to 7, so Index 3 is covered by no entry.
        /// </summary>
        public PropertyType DAC_MQA_CORE_SNIFFER_ENABLED = new PropertyType() { Register = 33, Index = 0, Length = 2 };
        public PropertyType DAC_MQA_USE_REGISTERS = new PropertyType() { Register = 34, Index = 7, Length = 1 };
        public PropertyType DAC_MQA_USE_MQA_RENDERING_FOR_PCM = new PropertyType() { Register = 34, Index = 6, Length = 1 };
        public PropertyType DAC_MQA_SHAPER_FAMILY = new PropertyType() { Register = 34, Index = 5, Length = 1 };
        public PropertyType DAC_MQA_FORCE_CRC = new PropertyType() { Register = 34, Index = 4, Length = 1 };
        public PropertyType DAC_MQA_SHAPER_DEPTH = new PropertyType() { Register = 34, Index = 2, Length = 2 };
        public PropertyType DAC_MQA_SHAPER_TYPE = new PropertyType() { Register = 34, Index = 0, Length = 2 };
        public PropertyType DAC_MQA_OVERRIDE_SHAPER_DEPTH = new PropertyType() { Register = 35, Index = 7, Length = 1 };
        /// <summary>
        /// Register 35 uses Index 7 and 0 to 3; places 4 to 6 belong to no entry.
        /// </summary>
        public PropertyType DAC_MQA_SHAPER_BITS = new PropertyType() { Register = 35, Index = 0, Length = 4 };
        public PropertyType DAC_VOLUME1 = new PropertyType() { Register = 36, Index = 0, Length = 8 };
        public PropertyType DAC_VOLUME2 = new PropertyType() { Register = 37, Index = 0, Length = 8 };
        /// <summary>
        /// Length 24 spans three register numbers, 38 to 40, which is why DAC_VOL_RATE starts at
        /// 41.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType() { Register = 38, Index = 0, Length = 24 };
        public PropertyType DAC_VOL_RATE = new PropertyType() { Register = 41, Index = 4, Length = 4 };
        public PropertyType DAC_USE_CH1_VOLUME = new PropertyType() { Register = 41, Index = 3, Length = 1 };
        public PropertyType DAC_LATCH_VOLUME = new PropertyType() { Register = 41, Index = 2, Length = 1 };
        public PropertyType DAC_MUTE_RIGHT = new PropertyType() { Register = 41, Index = 1, Length = 1 };
        public PropertyType DAC_MUTE_LEFT = new PropertyType() { Register = 41, Index = 0, Length = 1 };
        public PropertyType AUTOMUTE_TIME = new PropertyType() { Register = 42, Index = 0, Length = 8 };
        /// <summary>
        /// Length 7 leaves Index 7 of register 43 unassigned. Register 50 has the same shape, while
        /// 51 pairs a 7-wide threshold with a flag at 7.
        /// </summary>
        public PropertyType AUTOMUTE_LEVEL = new PropertyType() { Register = 43, Index = 0, Length = 7 };
        public PropertyType DAC_DRE_FORCE2 = new PropertyType() { Register = 44, Index = 7, Length = 1 };
        public PropertyType DAC_DRE_FORCE1 = new PropertyType() { Register = 44, Index = 6, Length = 1 };
        public PropertyType DAC_DRE_DITHER_BYPASS = new PropertyType() { Register = 44, Index = 5, Length = 1 };
        public PropertyType DAC_DRE_VOLUME_CTRL = new PropertyType() { Register = 44, Index = 4, Length = 1 };
        public PropertyType DAC_DRE_DISABLE_FB_AMP = new PropertyType() { Register = 44, Index = 3, Length = 1 };
        public PropertyType DAC_AUTOMUTE_TIMER_FAST = new PropertyType() { Register = 44, Index = 2, Length = 1 };
        /// <summary>
        /// Register 44 holds six flags at 7 down to 2 above a 2-wide config at 0 to 1. In register
        /// 45, two flags at 7 and 6 plus a 6-wide rate fill the rest.
        /// </summary>
        public PropertyType DAC_AUTOMUTE_CONFIG = new PropertyType() { Register = 44, Index = 0, Length = 2 };
        public PropertyType DAC_DRE_ENABLE = new PropertyType() { Register = 45, Index = 7, Length = 1 };
        public PropertyType DAC_DRE_ENABLE_PEAK_FILTER = new PropertyType() { Register = 45, Index = 6, Length = 1 };
        public PropertyType DAC_DRE_DECAY_RATE = new PropertyType() { Register = 45, Index = 0, Length = 6 };
        /// <summary>
        /// The two 16-wide gains start at 46 and 48 and take two register numbers each, so 47 and
        /// 49 appear nowhere in this class.
        /// </summary>
        public PropertyType DAC_DRE_GAIN1 = new PropertyType() { Register = 46, Index = 0, Length = 16 };
        public PropertyType DAC_DRE_GAIN2 = new PropertyType() { Register = 48, Index = 0, Length = 16 };
        public PropertyType DAC_DRE_OFF_THRESHOLD = new PropertyType() { Register = 50, Index = 0, Length = 7 };
        public PropertyType DAC_DRE_MIN_PEAK = new PropertyType() { Register = 51, Index = 7, Length = 1 };
        public PropertyType DAC_DRE_ON_THRESHOLD = new PropertyType() { Register = 51, Index = 0, Length = 7 };
        public PropertyType DAC_BYPASS_STAGE1 = new PropertyType() { Register = 52, Index = 7, Length = 1 };
        public PropertyType DAC_BYPASS_OSF = new PropertyType() { Register = 52, Index = 6, Length = 1 };
        public PropertyType DAC_FORCE_SCALE_2X = new PropertyType() { Register = 52, Index = 5, Length = 1 };
        /// <summary>
        /// The coefficient entries run across 52 to 56. The WE and EN flags sit at 52, a stage flag
        /// and a 7-wide address at 53, and DAC_PROG_COEFF_IN with Length 24 spans 54 to 56.
        /// </summary>
        public PropertyType DAC_PROG_COEFF_WE = new PropertyType() { Register = 52, Index = 4, Length = 1 };
        public PropertyType DAC_PROG_COEFF_EN = new PropertyType() { Register = 52, Index = 3, Length = 1 };
        public PropertyType DAC_FILTER_SHAPE = new PropertyType() { Register = 52, Index = 0, Length = 3 };
        public PropertyType DAC_PROG_COEFF_STAGE = new PropertyType() { Register = 53, Index = 7, Length = 1 };
        public PropertyType DAC_PROG_COEFF_ADDR = new PropertyType() { Register = 53, Index = 0, Length = 7 };
        public PropertyType DAC_PROG_COEFF_IN = new PropertyType() { Register = 54, Index = 0, Length = 24 };
        /// <summary>
        /// Register 57 is eight single flags. The four 16-wide THD entries that follow sit at 58,
        /// 60, 62 and 64, so the block reaches 65 and the next entry is at 66.
        /// </summary>
        public PropertyType DAC_ENABLE_SEPARATE_THD_COMP = new PropertyType() { Register = 57, Index = 7, Length = 1 };
        public PropertyType DAC_BYPASS_THD = new PropertyType() { Register = 57, Index = 6, Length = 1 };
        public PropertyType DAC_BYPASS_IIR = new PropertyType() { Register = 57, Index = 5, Length = 1 };
        public PropertyType DAC_ASP_ENABLE = new PropertyType() { Register = 57, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_PERSIST = new PropertyType() { Register = 57, Index = 3, Length = 1 };
        public PropertyType HPA_EN = new PropertyType() { Register = 57, Index = 2, Length = 1 };
        public PropertyType LOW_POWER_MODE = new PropertyType() { Register = 57, Index = 1, Length = 1 };
        public PropertyType RUN_VOLUME = new PropertyType() { Register = 57, Index = 0, Length = 1 };
        public PropertyType DAC_THD_COMP_C2 = new PropertyType() { Register = 58, Index = 0, Length = 16 };
        public PropertyType DAC_THD_COMP_C3 = new PropertyType() { Register = 60, Index = 0, Length = 16 };
        public PropertyType DAC_THD_COMP_C2_CH2 = new PropertyType() { Register = 62, Index = 0, Length = 16 };
        public PropertyType DAC_THD_COMP_C3_CH2 = new PropertyType() { Register = 64, Index = 0, Length = 16 };
        /// <summary>
        /// Register 66 claims 7, 6 and 0 to 2; places 3 to 5 belong to no entry.
        /// </summary>
        public PropertyType DAC_CP_CLK_OVERRIDE = new PropertyType() { Register = 66, Index = 7, Length = 1 };
        public PropertyType DAC_CP_CLK_EN = new PropertyType() { Register = 66, Index = 6, Length = 1 };
        public PropertyType DAC_SYNC_MODE = new PropertyType() { Register = 66, Index = 2, Length = 1 };
        public PropertyType DAC_FIN_FLIP = new PropertyType() { Register = 66, Index = 1, Length = 1 };
        public PropertyType DAC_BYPASS_ASRC = new PropertyType() { Register = 66, Index = 0, Length = 1 };
        /// <summary>
        /// Registers 67 and 68 each split into two 4-wide halves, at Index 4 and Index 0.
        /// </summary>
        public PropertyType DPLL_BW_I2S = new PropertyType() { Register = 67, Index = 4, Length = 4 };
        public PropertyType DPLL_BW_DSD = new PropertyType() { Register = 67, Index = 0, Length = 4 };
        public PropertyType DAC_STOP_DIV = new PropertyType() { Register = 68, Index = 4, Length = 4 };
        public PropertyType DAC_PHASE_SHIFT = new PropertyType() { Register = 68, Index = 0, Length = 4 };
        /// <summary>
        /// Length 32 is the widest entry and covers four register numbers, 69 to 72, so the
        /// soft-start group begins at 73.
        /// </summary>
        public PropertyType DAC_FORCE_DPLL_NUM = new PropertyType() { Register = 69, Index = 0, Length = 32 };
        public PropertyType DAC_SOFT_START = new PropertyType() { Register = 73, Index = 7, Length = 1 };
        public PropertyType DAC_SOFT_START_ON_LOCK = new PropertyType() { Register = 73, Index = 6, Length = 1 };
        public PropertyType DAC_SOFT_START_TYPE = new PropertyType() { Register = 73, Index = 5, Length = 1 };
        public PropertyType DAC_SOFT_START_TIME = new PropertyType() { Register = 73, Index = 0, Length = 5 };
        /// <summary>
        /// Register 74's entries start at Index 6, so 7 is claimed by no entry; the 4-wide delay
        /// covers 0 to 3.
        /// </summary>
        public PropertyType DAC_SOFT_START_ORDER = new PropertyType() { Register = 74, Index = 6, Length = 1 };
        public PropertyType DAC_SOFT_START_SKIP_5050 = new PropertyType() { Register = 74, Index = 5, Length = 1 };
        public PropertyType DAC_SOFT_START_DELAY_5050 = new PropertyType() { Register = 74, Index = 4, Length = 1 };
        public PropertyType DAC_SOFT_START_DELAY = new PropertyType() { Register = 74, Index = 0, Length = 4 };
        public PropertyType DAC_AMP_PDB_ON_OC = new PropertyType() { Register = 75, Index = 7, Length = 1 };
        public PropertyType DAC_NSMOD_GAIN = new PropertyType() { Register = 75, Index = 6, Length = 1 };
        public PropertyType DAC_NSMOD_NO_DITHER = new PropertyType() { Register = 75, Index = 5, Length = 1 };
        public PropertyType DAC_NSMOD_DITHER_BYPASS = new PropertyType() { Register = 75, Index = 4, Length = 1 };
        public PropertyType DAC_NSMOD_DITHER_SCALE = new PropertyType() { Register = 75, Index = 0, Length = 4 };
        /// <summary>
        /// Register 76 is eight flags, with the four force-to-zero entries taking 3 down to 0.
        /// </summary>
        public PropertyType DAC_NSMOD_LOW_ORDER = new PropertyType() { Register = 76, Index = 7, Length = 1 };
        public PropertyType DAC_NSMOD_FIRST_ORDER = new PropertyType() { Register = 76, Index = 6, Length = 1 };
        public PropertyType DAC_CH2_ANALOG_SWAP = new PropertyType() { Register = 76, Index = 5, Length = 1 };
        public PropertyType DAC_CH1_ANALOG_SWAP = new PropertyType() { Register = 76, Index = 4, Length = 1 };
        public PropertyType DAC_FORCE_DACR_TO_ZERO = new PropertyType() { Register = 76, Index = 3, Length = 1 };
        public PropertyType DAC_FORCE_DACL_TO_ZERO = new PropertyType() { Register = 76, Index = 2, Length = 1 };
        public PropertyType DAC_FORCE_DACR_B_TO_ZERO = new PropertyType() { Register = 76, Index = 1, Length = 1 };
        public PropertyType DAC_FORCE_DACL_B_TO_ZERO = new PropertyType() { Register = 76, Index = 0, Length = 1 };
        public PropertyType DACR_TRIB = new PropertyType() { Register = 77, Index = 7, Length = 1 };
        public PropertyType DACL_TRIB = new PropertyType() { Register = 77, Index = 6, Length = 1 };
        public PropertyType DAC_AUTO_CLK_GEAR_EN = new PropertyType() { Register = 77, Index = 5, Length = 1 };
        public PropertyType DAC_LOW_POWER_CLK_GEAR = new PropertyType() { Register = 77, Index = 4, Length = 1 };
        public PropertyType DAC_MAX_CLK_GEAR = new PropertyType() { Register = 77, Index = 2, Length = 2 };
        public PropertyType DAC_CLK_GEAR = new PropertyType() { Register = 77, Index = 0, Length = 2 };
        /// <summary>
        /// These two 12-wide entries at Index 12 and 0 fill 0 to 23 of a three-number span, 78 to
        /// 80, so the next entry is at 81.
        /// </summary>
        public PropertyType DAC_AUTO_CLK_GEAR_MIN = new PropertyType() { Register = 78, Index = 12, Length = 12 };
        public PropertyType DAC_AUTO_CLK_GEAR_MAX = new PropertyType() { Register = 78, Index = 0, Length = 12 };
        /// <summary>
        /// Registers 81 and 82 share one layout: three flags at 7, 6 and 5 above a 5-wide field at
        /// 0 to 4.
        /// </summary>
        public PropertyType DAC_ANALOG_VOLUME2_USE_SECONDARY = new PropertyType() { Register = 81, Index = 7, Length = 1 };
        public PropertyType DAC_ENABLE_DETECTS = new PropertyType() { Register = 81, Index = 6, Length = 1 };
        public PropertyType DAC_ANALOG_1DB_ENB = new PropertyType() { Register = 81, Index = 5, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_MAIN = new PropertyType() { Register = 81, Index = 0, Length = 5 };
        public PropertyType DAC_LOW_POWER_FSYNC = new PropertyType() { Register = 82, Index = 7, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_CTRL_ROLLY = new PropertyType() { Register = 82, Index = 6, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_AUTOMUTE = new PropertyType() { Register = 82, Index = 5, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_SECONDARY = new PropertyType() { Register = 82, Index = 0, Length = 5 };
        /// <summary>
        /// FSYNC_CLK_SEL at Index 14 and FSYNC_SEL at 12, each 2 wide, sit above the 12-wide
        /// FSYNC_DIV at 0. The three entries fill 0 to 15, so register 83 takes two numbers, 83 and
        /// 84.
        /// </summary>
        public PropertyType FSYNC_CLK_SEL = new PropertyType() { Register = 83, Index = 14, Length = 2 };
        public PropertyType FSYNC_SEL = new PropertyType() { Register = 83, Index = 12, Length = 2 };
        public PropertyType FSYNC_DIV = new PropertyType() { Register = 83, Index = 0, Length = 12 };
    }
}
