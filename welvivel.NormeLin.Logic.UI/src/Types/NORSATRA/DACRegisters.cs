/*
 * Describes the DAC block of a register map, addresses 28 to 83, as field descriptors giving an
 * address, a starting bit and a bit width. Fields sharing an address are listed from the top bit
 * down and do not overlap, though some bits have no field, such as bit 3 of 29 and bit 6 of 45.
 * Multi-byte values push the next address on by their byte count: MASTER_TRIM at 38 is 24 bits and
 * the next entry is at 41, DAC_FORCE_DPLL_NUM at 69 is 32 bits and the next is at 73. There is no
 * logic, only field initializers.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Each instance builds fresh descriptors from the initializers; the fields are public and
    /// writable, so any holder can swap one.
    /// </summary>
    public class DACRegisters
    {
        /// <remarks>
        /// Register address: 28 (0x1c).
        /// </remarks>
        public PropertyType DAC_SERIAL_LENGTH = new PropertyType() { Register = 28, Index = 6, Length = 2 };
        /// <summary>
        /// Register 28 is four 2-bit fields at Index 6, 4, 2 and 0, each 0 to 3; DAC_SERIAL_MODE is
        /// bits 4-5, mask 0x30.
        /// </summary>
        public PropertyType DAC_SERIAL_MODE = new PropertyType() { Register = 28, Index = 4, Length = 2 };
        public PropertyType DAC_AUTO_SELECT = new PropertyType() { Register = 28, Index = 2, Length = 2 };
        /// <summary>
        /// DAC_INPUT_SELECT is the low two bits, mask 0x03.
        /// </summary>
        public PropertyType DAC_INPUT_SELECT = new PropertyType() { Register = 28, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 29 (0x1d).
        /// </remarks>
        public PropertyType DAC_SPDIF_SEL = new PropertyType() { Register = 29, Index = 4, Length = 4 };
        /// <summary>
        /// Bit 3 of register 29 has no field; DAC_SPDIF_LOAD_USER_BITS sits just under the 4-bit
        /// DAC_SPDIF_SEL at bit 2, mask 0x04.
        /// </summary>
        public PropertyType DAC_SPDIF_LOAD_USER_BITS = new PropertyType() { Register = 29, Index = 2, Length = 1 };
        public PropertyType DAC_IGNORE_DATA_BIT = new PropertyType() { Register = 29, Index = 1, Length = 1 };
        /// <summary>
        /// The valid-bit flag is bit 0, mask 0x01.
        /// </summary>
        public PropertyType DAC_SPDIF_IGNORE_VALID_BIT = new PropertyType() { Register = 29, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 30 (0x1e).
        /// </remarks>
        public PropertyType DAC_USE_USB_BRIDGE = new PropertyType() { Register = 30, Index = 7, Length = 1 };
        /// <summary>
        /// Register 30 is eight single-bit fields, one per bit from 7 to 0.
        /// </summary>
        public PropertyType DAC_MONO_MODE = new PropertyType() { Register = 30, Index = 6, Length = 1 };
        public PropertyType DAC_DSD_1024 = new PropertyType() { Register = 30, Index = 5, Length = 1 };
        public PropertyType DAC_DOP_ENABLE = new PropertyType() { Register = 30, Index = 4, Length = 1 };
        /// <summary>
        /// Channel 2 has its mix select at bit 3 and map at bit 2; channel 1 repeats the pair at
        /// bits 1 and 0.
        /// </summary>
        public PropertyType DAC_CH2_MIX_SEL = new PropertyType() { Register = 30, Index = 3, Length = 1 };
        public PropertyType DAC_CH2_MAP = new PropertyType() { Register = 30, Index = 2, Length = 1 };
        public PropertyType DAC_CH1_MIX_SEL = new PropertyType() { Register = 30, Index = 1, Length = 1 };
        public PropertyType DAC_CH1_MAP = new PropertyType() { Register = 30, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 31 (0x1f).
        /// </remarks>
        public PropertyType DAC_PAYLOAD_SELECT = new PropertyType() { Register = 31, Index = 6, Length = 2 };
        /// <summary>
        /// Bits 5 and 4 of register 31 hold the right and left ADC mix enables, under the 2-bit
        /// DAC_PAYLOAD_SELECT at bits 6-7.
        /// </summary>
        public PropertyType ADC_MIX_ENABLE_RIGHT = new PropertyType() { Register = 31, Index = 5, Length = 1 };
        public PropertyType ADC_MIX_ENABLE_LEFT = new PropertyType() { Register = 31, Index = 4, Length = 1 };
        /// <summary>
        /// Master mode uses bit 3 as its enable, bit 2 for the divide-by-64 flag and bits 0-1 for a
        /// 2-bit divider value of 0 to 3.
        /// </summary>
        public PropertyType DAC_MASTER_MODE_ENABLE = new PropertyType() { Register = 31, Index = 3, Length = 1 };
        public PropertyType DAC_MASTER_MODE_DIV64 = new PropertyType() { Register = 31, Index = 2, Length = 1 };
        public PropertyType DAC_MASTER_MODE_DIV = new PropertyType() { Register = 31, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 32 (0x20).
        /// </remarks>
        public PropertyType DAC_MQA_ENABLE = new PropertyType() { Register = 32, Index = 7, Length = 1 };
        /// <summary>
        /// Five bits at Index 2 give bits 2-6, mask 0x7C, so the palette index runs from 0 to 31.
        /// </summary>
        public PropertyType DAC_MQA_PALETTE_INDEX_REG = new PropertyType() { Register = 32, Index = 2, Length = 5 };
        /// <summary>
        /// The 2-bit output delay fills bits 0-1 of register 32.
        /// </summary>
        public PropertyType DAC_MQA_OUT_DELAY = new PropertyType() { Register = 32, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 33 (0x21).
        /// </remarks>
        public PropertyType DAC_MQA_SHAPER_DEPTH_OFFSET = new PropertyType() { Register = 33, Index = 4, Length = 4 };
        /// <summary>
        /// This field is two bits wide, values 0 to 3, at bits 0-1; bits 2 and 3 of register 33
        /// have no field.
        /// </summary>
        public PropertyType DAC_MQA_CORE_SNIFFER_ENABLED = new PropertyType() { Register = 33, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 34 (0x22).
        /// </remarks>
        public PropertyType DAC_MQA_USE_REGISTERS = new PropertyType() { Register = 34, Index = 7, Length = 1 };
        /// <summary>
        /// Bits 6, 5 and 4 of register 34 are single flags, below DAC_MQA_USE_REGISTERS at bit 7.
        /// </summary>
        public PropertyType DAC_MQA_USE_MQA_RENDERING_FOR_PCM = new PropertyType() { Register = 34, Index = 6, Length = 1 };
        public PropertyType DAC_MQA_SHAPER_FAMILY = new PropertyType() { Register = 34, Index = 5, Length = 1 };
        public PropertyType DAC_MQA_FORCE_CRC = new PropertyType() { Register = 34, Index = 4, Length = 1 };
        /// <summary>
        /// The shaper depth and type are 2-bit fields at bits 2-3 and 0-1, each 0 to 3.
        /// </summary>
        public PropertyType DAC_MQA_SHAPER_DEPTH = new PropertyType() { Register = 34, Index = 2, Length = 2 };
        public PropertyType DAC_MQA_SHAPER_TYPE = new PropertyType() { Register = 34, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 35 (0x23).
        /// </remarks>
        public PropertyType DAC_MQA_OVERRIDE_SHAPER_DEPTH = new PropertyType() { Register = 35, Index = 7, Length = 1 };
        /// <summary>
        /// DAC_MQA_SHAPER_BITS is the low nibble of register 35; bits 4 to 6 are unmapped, with the
        /// override flag at bit 7.
        /// </summary>
        public PropertyType DAC_MQA_SHAPER_BITS = new PropertyType() { Register = 35, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 36 (0x24).
        /// </remarks>
        public PropertyType DAC_VOLUME1 = new PropertyType() { Register = 36, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 37 (0x25).
        /// </remarks>
        public PropertyType DAC_VOLUME2 = new PropertyType() { Register = 37, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 38 (0x26).
        /// </remarks>
        public PropertyType MASTER_TRIM = new PropertyType() { Register = 38, Index = 0, Length = 24 };
        /// <remarks>
        /// Register address: 41 (0x29).
        /// </remarks>
        public PropertyType DAC_VOL_RATE = new PropertyType() { Register = 41, Index = 4, Length = 4 };
        /// <summary>
        /// Register 41 puts the 4-bit volume rate in bits 4-7 (0 to 15) and four flags in bits 3 to
        /// 0.
        /// </summary>
        public PropertyType DAC_USE_CH1_VOLUME = new PropertyType() { Register = 41, Index = 3, Length = 1 };
        public PropertyType DAC_LATCH_VOLUME = new PropertyType() { Register = 41, Index = 2, Length = 1 };
        /// <summary>
        /// Right mute is bit 1 and left mute bit 0, masks 0x02 and 0x01.
        /// </summary>
        public PropertyType DAC_MUTE_RIGHT = new PropertyType() { Register = 41, Index = 1, Length = 1 };
        public PropertyType DAC_MUTE_LEFT = new PropertyType() { Register = 41, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 42 (0x2a).
        /// </remarks>
        public PropertyType AUTOMUTE_TIME = new PropertyType() { Register = 42, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 43 (0x2b).
        /// </remarks>
        public PropertyType AUTOMUTE_LEVEL = new PropertyType() { Register = 43, Index = 0, Length = 7 };
        /// <remarks>
        /// Register address: 44 (0x2c).
        /// </remarks>
        public PropertyType DAC_AUTOMUTE_TIMER_FAST = new PropertyType() { Register = 44, Index = 2, Length = 1 };
        /// <summary>
        /// DAC_AUTOMUTE_CONFIG is bits 0-1, under the timer flag at bit 2; bits 3 to 7 of register
        /// 44 are unmapped.
        /// </summary>
        public PropertyType DAC_AUTOMUTE_CONFIG = new PropertyType() { Register = 44, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 45 (0x2d).
        /// </remarks>
        public PropertyType DAC_DRE_ENABLE = new PropertyType() { Register = 45, Index = 7, Length = 1 };
        /// <summary>
        /// Bit 6 of register 45 has no field, so the dither bypass flag at bit 5 follows
        /// DAC_DRE_ENABLE at bit 7.
        /// </summary>
        public PropertyType DAC_DRE_DITHER_BYPASS = new PropertyType() { Register = 45, Index = 5, Length = 1 };
        public PropertyType DAC_DRE_VOLUME_CTRL = new PropertyType() { Register = 45, Index = 4, Length = 1 };
        /// <summary>
        /// The decay rate takes the low nibble of register 45, values 0 to 15.
        /// </summary>
        public PropertyType DAC_DRE_DECAY_RATE = new PropertyType() { Register = 45, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 46 (0x2e).
        /// </remarks>
        public PropertyType DAC_DRE_GAIN1 = new PropertyType() { Register = 46, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 48 (0x30).
        /// </remarks>
        public PropertyType DAC_DRE_GAIN2 = new PropertyType() { Register = 48, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 50 (0x32).
        /// </remarks>
        public PropertyType DAC_DRE_DECAY_DELAY = new PropertyType() { Register = 50, Index = 0, Length = 7 };
        /// <remarks>
        /// Register address: 51 (0x33).
        /// </remarks>
        public PropertyType DAC_DRE_THRESHOLD = new PropertyType() { Register = 51, Index = 0, Length = 7 };
        /// <remarks>
        /// Register address: 52 (0x34).
        /// </remarks>
        public PropertyType DAC_BYPASS_STAGE1 = new PropertyType() { Register = 52, Index = 7, Length = 1 };
        /// <summary>
        /// Register 52 holds five single flags at bits 7 to 3 and a 3-bit filter shape below them.
        /// </summary>
        public PropertyType DAC_BYPASS_OSF = new PropertyType() { Register = 52, Index = 6, Length = 1 };
        public PropertyType DAC_FORCE_SCALE_2X = new PropertyType() { Register = 52, Index = 5, Length = 1 };
        public PropertyType DAC_PROG_COEFF_WE = new PropertyType() { Register = 52, Index = 4, Length = 1 };
        public PropertyType DAC_PROG_COEFF_EN = new PropertyType() { Register = 52, Index = 3, Length = 1 };
        /// <summary>
        /// DAC_FILTER_SHAPE covers bits 0-2, mask 0x07, giving values 0 to 7.
        /// </summary>
        public PropertyType DAC_FILTER_SHAPE = new PropertyType() { Register = 52, Index = 0, Length = 3 };
        /// <remarks>
        /// Register address: 53 (0x35).
        /// </remarks>
        public PropertyType DAC_PROG_COEFF_ADDR = new PropertyType() { Register = 53, Index = 0, Length = 8 };
        /// <remarks>
        /// Register address: 54 (0x36).
        /// </remarks>
        public PropertyType DAC_PROG_COEFF_IN = new PropertyType() { Register = 54, Index = 0, Length = 24 };
        /// <remarks>
        /// Register address: 57 (0x39).
        /// </remarks>
        public PropertyType DAC_ENABLE_SEPARATE_THD_COMP = new PropertyType() { Register = 57, Index = 7, Length = 1 };
        /// <summary>
        /// Register 57 is fully split into single-bit flags, DAC_ENABLE_SEPARATE_THD_COMP at bit 7
        /// down to RUN_VOLUME at bit 0.
        /// </summary>
        public PropertyType DAC_BYPASS_THD = new PropertyType() { Register = 57, Index = 6, Length = 1 };
        public PropertyType DAC_BYPASS_IIR = new PropertyType() { Register = 57, Index = 5, Length = 1 };
        public PropertyType DAC_ASP_ENABLE = new PropertyType() { Register = 57, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_PERSIST = new PropertyType() { Register = 57, Index = 3, Length = 1 };
        public PropertyType HPA_EN = new PropertyType() { Register = 57, Index = 2, Length = 1 };
        public PropertyType LOW_POWER_MODE = new PropertyType() { Register = 57, Index = 1, Length = 1 };
        public PropertyType RUN_VOLUME = new PropertyType() { Register = 57, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 58 (0x3a).
        /// </remarks>
        public PropertyType DAC_THD_COMP_C2 = new PropertyType() { Register = 58, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 60 (0x3c).
        /// </remarks>
        public PropertyType DAC_THD_COMP_C3 = new PropertyType() { Register = 60, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 62 (0x3e).
        /// </remarks>
        public PropertyType DAC_THD_COMP_C2_CH2 = new PropertyType() { Register = 62, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 64 (0x40).
        /// </remarks>
        public PropertyType DAC_THD_COMP_C3_CH2 = new PropertyType() { Register = 64, Index = 0, Length = 16 };
        /// <remarks>
        /// Register address: 66 (0x42).
        /// </remarks>
        public PropertyType DAC_CP_CLK_OVERRIDE = new PropertyType() { Register = 66, Index = 7, Length = 1 };
        /// <summary>
        /// Register 66 maps bits 7, 6, 2, 1 and 0; bits 3 to 5 have no field.
        /// </summary>
        public PropertyType DAC_CP_CLK_EN = new PropertyType() { Register = 66, Index = 6, Length = 1 };
        public PropertyType DAC_SYNC_MODE = new PropertyType() { Register = 66, Index = 2, Length = 1 };
        public PropertyType DAC_FIN_FLIP = new PropertyType() { Register = 66, Index = 1, Length = 1 };
        public PropertyType DAC_BYPASS_ASRC = new PropertyType() { Register = 66, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 67 (0x43).
        /// </remarks>
        public PropertyType DPLL_BW_I2S = new PropertyType() { Register = 67, Index = 4, Length = 4 };
        /// <summary>
        /// Register 67 splits into two nibbles, the I2S bandwidth at bits 4-7 and the DSD bandwidth
        /// at bits 0-3, each 0 to 15.
        /// </summary>
        public PropertyType DPLL_BW_DSD = new PropertyType() { Register = 67, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 68 (0x44).
        /// </remarks>
        public PropertyType DAC_STOP_DIV = new PropertyType() { Register = 68, Index = 4, Length = 4 };
        /// <summary>
        /// Register 68 uses the same nibble split: the stop divider high, the phase shift low.
        /// </summary>
        public PropertyType DAC_PHASE_SHIFT = new PropertyType() { Register = 68, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 69 (0x45).
        /// </remarks>
        public PropertyType DAC_FORCE_DPLL_NUM = new PropertyType() { Register = 69, Index = 0, Length = 32 };
        /// <remarks>
        /// Register address: 73 (0x49).
        /// </remarks>
        public PropertyType DAC_SOFT_START = new PropertyType() { Register = 73, Index = 7, Length = 1 };
        /// <summary>
        /// Soft-start flags take bits 7, 6 and 5 of register 73.
        /// </summary>
        public PropertyType DAC_SOFT_START_ON_LOCK = new PropertyType() { Register = 73, Index = 6, Length = 1 };
        public PropertyType DAC_SOFT_START_TYPE = new PropertyType() { Register = 73, Index = 5, Length = 1 };
        /// <summary>
        /// The soft-start time is five bits, 0-4, so it ranges from 0 to 31.
        /// </summary>
        public PropertyType DAC_SOFT_START_TIME = new PropertyType() { Register = 73, Index = 0, Length = 5 };
        /// <remarks>
        /// Register address: 74 (0x4a).
        /// </remarks>
        public PropertyType DAC_SOFT_START_ORDER = new PropertyType() { Register = 74, Index = 6, Length = 1 };
        /// <summary>
        /// Bit 7 of register 74 is unmapped; the order flag sits at bit 6.
        /// </summary>
        public PropertyType DAC_SOFT_START_SKIP_5050 = new PropertyType() { Register = 74, Index = 5, Length = 1 };
        public PropertyType DAC_SOFT_START_DELAY_5050 = new PropertyType() { Register = 74, Index = 4, Length = 1 };
        /// <summary>
        /// DAC_SOFT_START_DELAY is the low nibble, 0 to 15.
        /// </summary>
        public PropertyType DAC_SOFT_START_DELAY = new PropertyType() { Register = 74, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 75 (0x4b).
        /// </remarks>
        public PropertyType DAC_AMP_PDB_ON_OC = new PropertyType() { Register = 75, Index = 7, Length = 1 };
        /// <summary>
        /// Register 75 has four flags at bits 7 to 4 and a 4-bit dither scale in bits 0-3.
        /// </summary>
        public PropertyType DAC_NSMOD_GAIN = new PropertyType() { Register = 75, Index = 6, Length = 1 };
        public PropertyType DAC_NSMOD_NO_DITHER = new PropertyType() { Register = 75, Index = 5, Length = 1 };
        public PropertyType DAC_NSMOD_DITHER_BYPASS = new PropertyType() { Register = 75, Index = 4, Length = 1 };
        public PropertyType DAC_NSMOD_DITHER_SCALE = new PropertyType() { Register = 75, Index = 0, Length = 4 };
        /// <remarks>
        /// Register address: 76 (0x4c).
        /// </remarks>
        public PropertyType DAC_NSMOD_LOW_ORDER = new PropertyType() { Register = 76, Index = 7, Length = 1 };
        /// <summary>
        /// Register 76 is eight single-bit flags; the four force-to-zero flags take bits 3 to 0,
        /// mask 0x0F together.
        /// </summary>
        public PropertyType DAC_NSMOD_FIRST_ORDER = new PropertyType() { Register = 76, Index = 6, Length = 1 };
        public PropertyType DAC_CH2_ANALOG_SWAP = new PropertyType() { Register = 76, Index = 5, Length = 1 };
        public PropertyType DAC_CH1_ANALOG_SWAP = new PropertyType() { Register = 76, Index = 4, Length = 1 };
        public PropertyType DAC_FORCE_DACR_TO_ZERO = new PropertyType() { Register = 76, Index = 3, Length = 1 };
        public PropertyType DAC_FORCE_DACL_TO_ZERO = new PropertyType() { Register = 76, Index = 2, Length = 1 };
        public PropertyType DAC_FORCE_DACR_B_TO_ZERO = new PropertyType() { Register = 76, Index = 1, Length = 1 };
        public PropertyType DAC_FORCE_DACL_B_TO_ZERO = new PropertyType() { Register = 76, Index = 0, Length = 1 };
        /// <remarks>
        /// Register address: 77 (0x4d).
        /// </remarks>
        public PropertyType DACR_TRIB = new PropertyType() { Register = 77, Index = 7, Length = 1 };
        /// <summary>
        /// Bits 7 to 4 of register 77 are single flags; bits 2-3 and 0-1 are the 2-bit maximum and
        /// current clock gear, each 0 to 3.
        /// </summary>
        public PropertyType DACL_TRIB = new PropertyType() { Register = 77, Index = 6, Length = 1 };
        public PropertyType DAC_AUTO_CLK_GEAR_EN = new PropertyType() { Register = 77, Index = 5, Length = 1 };
        public PropertyType DAC_LOW_POWER_CLK_GEAR = new PropertyType() { Register = 77, Index = 4, Length = 1 };
        public PropertyType DAC_MAX_CLK_GEAR = new PropertyType() { Register = 77, Index = 2, Length = 2 };
        public PropertyType DAC_CLK_GEAR = new PropertyType() { Register = 77, Index = 0, Length = 2 };
        /// <remarks>
        /// Register address: 78 (0x4e).
        /// </remarks>
        public PropertyType DAC_AUTO_CLK_GEAR_MIN = new PropertyType() { Register = 78, Index = 12, Length = 12 };
        /// <summary>
        /// The two 12-bit limits fill 24 bits, DAC_AUTO_CLK_GEAR_MIN at bits 12-23 and this one at
        /// bits 0-11, so each ranges from 0 to 4095 and the span runs over addresses 78 to 80, with
        /// the next entry at 81.
        /// </summary>
        public PropertyType DAC_AUTO_CLK_GEAR_MAX = new PropertyType() { Register = 78, Index = 0, Length = 12 };
        /// <remarks>
        /// Register address: 81 (0x51).
        /// </remarks>
        public PropertyType DAC_ANALOG_VOLUME2_USE_SECONDARY = new PropertyType() { Register = 81, Index = 7, Length = 1 };
        /// <summary>
        /// Register 81 has three flags at bits 7 to 5 over a 5-bit main analog volume.
        /// </summary>
        public PropertyType DAC_ENABLE_DETECTS = new PropertyType() { Register = 81, Index = 6, Length = 1 };
        public PropertyType DAC_ANALOG_1DB_ENB = new PropertyType() { Register = 81, Index = 5, Length = 1 };
        /// <summary>
        /// Five bits at Index 0 give the main analog volume a range of 0 to 31, mask 0x1F.
        /// </summary>
        public PropertyType DAC_ANALOG_VOLUME_MAIN = new PropertyType() { Register = 81, Index = 0, Length = 5 };
        /// <remarks>
        /// Register address: 82 (0x52).
        /// </remarks>
        public PropertyType DAC_LOW_POWER_FSYNC = new PropertyType() { Register = 82, Index = 7, Length = 1 };
        /// <summary>
        /// Register 82 follows the same layout as 81: three flags at bits 7 to 5 and a 5-bit
        /// secondary volume at bits 0-4.
        /// </summary>
        public PropertyType DAC_ANALOG_VOLUME_CTRL_ROLLY = new PropertyType() { Register = 82, Index = 6, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_AUTOMUTE = new PropertyType() { Register = 82, Index = 5, Length = 1 };
        public PropertyType DAC_ANALOG_VOLUME_SECONDARY = new PropertyType() { Register = 82, Index = 0, Length = 5 };
        /// <remarks>
        /// Register address: 83 (0x53).
        /// </remarks>
        public PropertyType FSYNC_CLK_SEL = new PropertyType() { Register = 83, Index = 14, Length = 2 };
        /// <summary>
        /// Register 83 is a 16-bit span: FSYNC_CLK_SEL at bits 14-15, FSYNC_SEL at bits 12-13, and
        /// FSYNC_DIV below them.
        /// </summary>
        public PropertyType FSYNC_SEL = new PropertyType() { Register = 83, Index = 12, Length = 2 };
        /// <summary>
        /// FSYNC_DIV takes bits 0-11, so it holds 0 to 4095, mask 0x0FFF.
        /// </summary>
        public PropertyType FSYNC_DIV = new PropertyType() { Register = 83, Index = 0, Length = 12 };
    }
}
