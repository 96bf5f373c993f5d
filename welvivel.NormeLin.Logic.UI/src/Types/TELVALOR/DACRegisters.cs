/*
 * Defines named fields in two ranges, 0x38 to 0x68 and 0x8F to 0x9B, as PropertyType entries, each
 * with a Register address, an Index and a Length. Entries that share an address divide it by
 * Index, and some indices have no entry. An entry of Length 16 covers two addresses, so these
 * entries step by 2: 0x38, 0x3A, 0x3C and on up to 0x44, and the single-width group resumes at
 * 0x46. Each instance builds its own PropertyType objects. No field is readonly, so a caller can
 * swap an entry on one instance without changing another.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class DACRegisters
    {
        public PropertyType DAC_VOLUME1 = new PropertyType { Register = 0x38, Index = 0, Length = 16 };
        public PropertyType DAC_VOLUME2 = new PropertyType { Register = 0x3A, Index = 0, Length = 16 };
        public PropertyType MIX_VOLUME = new PropertyType { Register = 0x3C, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C2_CH1 = new PropertyType { Register = 0x3E, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3_CH1 = new PropertyType { Register = 0x40, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C2_CH2 = new PropertyType { Register = 0x42, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3_CH2 = new PropertyType { Register = 0x44, Index = 0, Length = 16 };
        /// <summary>
        /// Register 0x46 names Index 7, 6, 3, 2 and 1. Index 5, 4 and 0 have no entry.
        /// </summary>
        public PropertyType DACR_TRI_REG = new PropertyType { Register = 0x46, Index = 7, Length = 1 };
        public PropertyType DACL_TRI_REG = new PropertyType { Register = 0x46, Index = 6, Length = 1 };
        public PropertyType ENABLE_BCK_WS_MONITOR = new PropertyType { Register = 0x46, Index = 3, Length = 1 };
        public PropertyType FORCE_DAC_TO_ZERO = new PropertyType { Register = 0x46, Index = 2, Length = 1 };
        public PropertyType DAC_OUTPUT_EN = new PropertyType { Register = 0x46, Index = 1, Length = 1 };
        /// <summary>
        /// All of 0x47 is named: five single entries at Index 7 to 3, then INPUT_SEL with Length 3
        /// over Index 0 to 2.
        /// </summary>
        public PropertyType PDM_NEGEDGE_FIRST = new PropertyType { Register = 0x47, Index = 7, Length = 1 };
        public PropertyType DSD_NEGEDGE = new PropertyType { Register = 0x47, Index = 6, Length = 1 };
        public PropertyType BYPASS_STAGE1 = new PropertyType { Register = 0x47, Index = 5, Length = 1 };
        public PropertyType BYPASS_STAGE2 = new PropertyType { Register = 0x47, Index = 4, Length = 1 };
        public PropertyType MONO_MODE = new PropertyType { Register = 0x47, Index = 3, Length = 1 };
        public PropertyType INPUT_SEL = new PropertyType { Register = 0x47, Index = 0, Length = 3 };
        /// <summary>
        /// Index 14 here goes past 7 because 0x48 is treated as one 16-wide value over 0x48 and
        /// 0x49. CH_SEL covers 14 to 15, WORD_SEL 12 to 13, then single entries at 11 and 10.
        /// </summary>
        public PropertyType CH_SEL = new PropertyType { Register = 0x48, Index = 14, Length = 2 };
        public PropertyType WORD_SEL = new PropertyType { Register = 0x48, Index = 12, Length = 2 };
        public PropertyType POSEDGE_FRAME = new PropertyType { Register = 0x48, Index = 11, Length = 1 };
        public PropertyType ENABLE_4CH_TDM = new PropertyType { Register = 0x48, Index = 10, Length = 1 };
        /// <summary>
        /// Length 10 from Index 0 fills 0 to 9, so the 0x48 entries together cover all 16
        /// positions, and the next address used is 0x4A.
        /// </summary>
        public PropertyType BIT_START = new PropertyType { Register = 0x48, Index = 0, Length = 10 };
        public PropertyType ENABLE_DSD_SYNC = new PropertyType { Register = 0x4A, Index = 7, Length = 1 };
        public PropertyType DSD_FORCE0 = new PropertyType { Register = 0x4A, Index = 6, Length = 1 };
        public PropertyType DSD_FORCE1 = new PropertyType { Register = 0x4A, Index = 5, Length = 1 };
        /// <summary>
        /// 0x4A names Index 7, 6, 5, 1 and 0. Index 2 to 4 has no entry.
        /// </summary>
        public PropertyType MASTER_MODE_ENABLE = new PropertyType { Register = 0x4A, Index = 1, Length = 1 };
        public PropertyType MASTER_DEC_BCK_INVERT = new PropertyType { Register = 0x4A, Index = 0, Length = 1 };
        public PropertyType AUTOMUTE_LEVEL = new PropertyType { Register = 0x4B, Index = 0, Length = 16 };
        /// <summary>
        /// Length 11 needs more than one address, so it covers 0x4D and 0x4E, and SOFT_RAMP_DIR
        /// resumes at 0x4F.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType { Register = 0x4D, Index = 0, Length = 11 };
        public PropertyType SOFT_RAMP_DIR = new PropertyType { Register = 0x4F, Index = 7, Length = 1 };
        public PropertyType SEL_DAC_PATH = new PropertyType { Register = 0x4F, Index = 6, Length = 1 };
        public PropertyType SOFT_RAMP_TYPE = new PropertyType { Register = 0x4F, Index = 5, Length = 1 };
        /// <summary>
        /// SOFT_RAMP_TIME covers Index 0 to 4 under the three single entries at 7 to 5, so all of
        /// 0x4F is named.
        /// </summary>
        public PropertyType SOFT_RAMP_TIME = new PropertyType { Register = 0x4F, Index = 0, Length = 5 };
        /// <summary>
        /// DITHER_SCALE covers Index 4 to 7, and single entries follow at 3 down to 0.
        /// </summary>
        public PropertyType DITHER_SCALE = new PropertyType { Register = 0x50, Index = 4, Length = 4 };
        public PropertyType USE_NOTCH_DELAY = new PropertyType { Register = 0x50, Index = 3, Length = 1 };
        public PropertyType ENABLE_1OV8_GAIN_MODE = new PropertyType { Register = 0x50, Index = 2, Length = 1 };
        public PropertyType ENABLE_NSMOD_CLIP = new PropertyType { Register = 0x50, Index = 1, Length = 1 };
        public PropertyType DISABLE_NSMOD_FB_FILTER = new PropertyType { Register = 0x50, Index = 0, Length = 1 };
        public PropertyType DISABLE_IIR_DITHER = new PropertyType { Register = 0x51, Index = 7, Length = 1 };
        /// <summary>
        /// OUT_NS_SEL covers Index 4 to 6 of 0x51, between DISABLE_IIR_DITHER at 7 and the single
        /// entries at 3 to 0.
        /// </summary>
        public PropertyType OUT_NS_SEL = new PropertyType { Register = 0x51, Index = 4, Length = 3 };
        public PropertyType DITHER_SEL = new PropertyType { Register = 0x51, Index = 3, Length = 1 };
        public PropertyType NSMOD_DITHER_DISABLE = new PropertyType { Register = 0x51, Index = 2, Length = 1 };
        public PropertyType DWA_MODE_CH2 = new PropertyType { Register = 0x51, Index = 1, Length = 1 };
        public PropertyType DWA_MODE_CH1 = new PropertyType { Register = 0x51, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x52 has eight single entries, one at each Index from 7 to 0.
        /// </summary>
        public PropertyType DAC_SEL_CH2 = new PropertyType { Register = 0x52, Index = 7, Length = 1 };
        public PropertyType DAC_SEL_CH1 = new PropertyType { Register = 0x52, Index = 6, Length = 1 };
        public PropertyType DAC_INVERT_CH2 = new PropertyType { Register = 0x52, Index = 5, Length = 1 };
        public PropertyType DAC_INVERT_CH1 = new PropertyType { Register = 0x52, Index = 4, Length = 1 };
        public PropertyType DAC_USE_CH1_VOLUME = new PropertyType { Register = 0x52, Index = 3, Length = 1 };
        public PropertyType DAC_LATCH_VOLUME_B = new PropertyType { Register = 0x52, Index = 2, Length = 1 };
        public PropertyType DAC_MUTE_CH2 = new PropertyType { Register = 0x52, Index = 1, Length = 1 };
        public PropertyType DAC_MUTE_CH1 = new PropertyType { Register = 0x52, Index = 0, Length = 1 };
        public PropertyType DAC_VOL_RATE = new PropertyType { Register = 0x53, Index = 0, Length = 8 };
        /// <summary>
        /// Register 0x54 names only Index 5 down to 0. Index 6 and 7 have no entry.
        /// </summary>
        public PropertyType DSD_PEAK_FILTER = new PropertyType { Register = 0x54, Index = 5, Length = 1 };
        public PropertyType USE_DRE_DC_OFFSET = new PropertyType { Register = 0x54, Index = 4, Length = 1 };
        public PropertyType DRE_DWA_ENGAGE = new PropertyType { Register = 0x54, Index = 3, Length = 1 };
        public PropertyType DRE_ATT_ENABLE = new PropertyType { Register = 0x54, Index = 2, Length = 1 };
        public PropertyType DRE_FB_AMP_DISABLE = new PropertyType { Register = 0x54, Index = 1, Length = 1 };
        public PropertyType DRE_NSMOD_DITHER_DISABLE = new PropertyType { Register = 0x54, Index = 0, Length = 1 };
        /// <summary>
        /// The four 16-wide entries from 0x55 step by 2 addresses and end at 0x5C.
        /// </summary>
        public PropertyType DRE_GAIN1 = new PropertyType { Register = 0x55, Index = 0, Length = 16 };
        public PropertyType DRE_GAIN2 = new PropertyType { Register = 0x57, Index = 0, Length = 16 };
        public PropertyType DRE_ON_THRESHOLD = new PropertyType { Register = 0x59, Index = 0, Length = 16 };
        public PropertyType DRE_OFF_THRESHOLD = new PropertyType { Register = 0x5B, Index = 0, Length = 16 };
        /// <summary>
        /// DRE_DECAY_RATE is the only entry at 0x5D, and the next entry starts at 0x5F, so 0x5E has
        /// no name.
        /// </summary>
        public PropertyType DRE_DECAY_RATE = new PropertyType { Register = 0x5D, Index = 0, Length = 5 };
        public PropertyType DRE_INSTANT = new PropertyType { Register = 0x5F, Index = 4, Length = 1 };
        public PropertyType FORCE_5050 = new PropertyType { Register = 0x5F, Index = 3, Length = 1 };
        public PropertyType FORCE_HIGH = new PropertyType { Register = 0x5F, Index = 2, Length = 1 };
        public PropertyType DEM_DIFF = new PropertyType { Register = 0x5F, Index = 1, Length = 1 };
        /// <summary>
        /// Register 0x5F names only Index 4 down to 0.
        /// </summary>
        public PropertyType FORCE_MID  = new PropertyType { Register = 0x5F, Index = 0, Length = 1};
        public PropertyType DRE_DC_OFFSET1 = new PropertyType { Register = 0x60, Index = 0, Length = 16};
        public PropertyType DRE_DC_OFFSET2 = new PropertyType { Register = 0x62, Index = 0, Length = 16 };
        public PropertyType DC_OFFSET1 = new PropertyType { Register = 0x64, Index = 0, Length = 16 };
        public PropertyType DC_OFFSET2 = new PropertyType { Register = 0x66, Index = 0, Length = 16 };
        /// <summary>
        /// 0x68 ends this range; the ADC fields start at 0x69.
        /// </summary>
        public PropertyType DC_RAMP_RATE = new PropertyType { Register = 0x68, Index = 0, Length = 8 };
        /// <summary>
        /// The range restarts at 0x8F, right after the USB entry at 0x8E, and steps by 2 through
        /// 0x99.
        /// </summary>
        public PropertyType CROSSTALK_SCALE_CH1 = new PropertyType { Register = 0x8F, Index = 0, Length = 16 };
        public PropertyType CROSSTALK_SCALE_CH2 = new PropertyType { Register = 0x91, Index = 0, Length = 16 };
        public PropertyType VOLUME_CH1 = new PropertyType { Register = 0x93, Index = 0, Length = 16 };
        public PropertyType VOLUME_CH2 = new PropertyType { Register = 0x95, Index = 0, Length = 16 };
        public PropertyType VOLUME_CH3 = new PropertyType { Register = 0x97, Index = 0, Length = 16 };
        public PropertyType VOLUME_CH4 = new PropertyType { Register = 0x99, Index = 0, Length = 16 };
        /// <summary>
        /// The four single entries at 0x9B use Index 3 to 0 only. The next address, 0x9C, is named
        /// by the ADC fields.
        /// </summary>
        public PropertyType MONO_INT2_RIGHT = new PropertyType { Register = 0x9B, Index = 3, Length = 1 };
        public PropertyType MONO_INT2 = new PropertyType { Register = 0x9B, Index = 2, Length = 1 };
        public PropertyType MONO_INT1_RIGHT = new PropertyType { Register = 0x9B, Index = 1, Length = 1 };
        public PropertyType MONO_INT1 = new PropertyType { Register = 0x9B, Index = 0, Length = 1 };
    }
}
