/*
 * Maps each named DAC control setting to a place in the device's register space, as a PropertyType
 * with a Register address, an Index and a Length. Fields run in ascending address order from 0x24
 * to 0x58. Within one address they run from the highest Index down, so reading top to bottom walks
 * the register map. If Index is read as a field's lowest bit and Length as its width, fields at
 * the same address never overlap. They stay within 8 bits, or within 16 where the next declared
 * address is two further on. Every field is a public, writable instance field, so each
 * DACRegisters instance holds its own set of descriptors.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class DACRegisters
    {
        /// <summary>
        /// Register 0x24 is fully declared: single bits at 7, 6, 5 and 4, then two-bit fields at
        /// Index 2 (bits 2–3) and Index 0 (bits 0–1).
        /// </summary>
        public PropertyType AUTO_FS_DETECT = new PropertyType
        {
            Register = 0x24, Index = 7, Length = 1
        };
        public PropertyType DSD_NEGEDGE = new PropertyType
        {
            Register = 0x24, Index = 6, Length = 1
        };
        public PropertyType DSD_MASTER_MODE = new PropertyType
        {
            Register = 0x24, Index = 5, Length = 1
        };
        public PropertyType ENABLE_MASTER_MODE = new PropertyType
        {
            Register = 0x24, Index = 4, Length = 1
        };
        /// <summary>
        /// Read as offset and width, this field's mask in 0x24 is 0x0C. A raw byte 0xB6 (1011 0110)
        /// gives (0xB6 &gt;&gt; 2) &amp; 0x3 = 1.
        /// </summary>
        public PropertyType INPUT_SEL = new PropertyType
        {
            Register = 0x24, Index = 2, Length = 2
        };
        /// <summary>
        /// Two bits wide, so it holds 0 to 3. It shares 0x24 with INPUT_SEL above, so a write to
        /// either has to keep the other's bits intact.
        /// </summary>
        public PropertyType AUTO_INPUT_SELECT = new PropertyType
        {
            Register = 0x24, Index = 0, Length = 2
        };
        public PropertyType AUTO_FS_DETECT_BLOCK_2XMODE = new PropertyType
        {
            Register = 0x25, Index = 7, Length = 1
        };
        public PropertyType MASTER_BCK_DIV1 = new PropertyType
        {
            Register = 0x25, Index = 6, Length = 1
        };
        public PropertyType MASTER_WS_IDLE = new PropertyType
        {
            Register = 0x25, Index = 5, Length = 1
        };
        /// <summary>
        /// Occupies bits 3–4 of 0x25 (mask 0x18), so it holds 0 to 3; with the single bits around
        /// it, 0x25 is fully declared.
        /// </summary>
        public PropertyType MASTER_FRAME_LENGTH = new PropertyType
        {
            Register = 0x25, Index = 3, Length = 2
        };
        public PropertyType MASTER_WS_PULSE_MODE = new PropertyType
        {
            Register = 0x25, Index = 2, Length = 1
        };
        public PropertyType MASTER_WS_INVERT = new PropertyType
        {
            Register = 0x25, Index = 1, Length = 1
        };
        public PropertyType MASTER_BCK_INVERT = new PropertyType
        {
            Register = 0x25, Index = 0, Length = 1
        };
        public PropertyType TDM_RESYNC = new PropertyType
        {
            Register = 0x26,
            Index = 7,
            Length = 1
        };
        /// <summary>
        /// Three bits from Index 4 cover bits 4–6 of 0x26, just under TDM_RESYNC at bit 7; mask
        /// 0x70, values 0 to 7.
        /// </summary>
        public PropertyType MASTER_WS_SCALE = new PropertyType
        {
            Register = 0x26,
            Index = 4,
            Length = 3
        };
        /// <summary>
        /// Four bits at the bottom of 0x26, mask 0x0F, values 0 to 15.
        /// </summary>
        public PropertyType TDM_CH_NUM = new PropertyType
        {
            Register = 0x26,
            Index = 0,
            Length = 4
        };
        public PropertyType TDM_LJ_MODE = new PropertyType
        {
            Register = 0x27,
            Index = 7,
            Length = 1
        };
        public PropertyType TDM_VALID_EDGE = new PropertyType
        {
            Register = 0x27,
            Index = 6,
            Length = 1
        };
        /// <summary>
        /// Six bits, 0–5 of 0x27, values 0 to 63, leaving bits 6 and 7 to the two single-bit fields
        /// above.
        /// </summary>
        public PropertyType TDM_VALID_PULSE_LEN = new PropertyType
        {
            Register = 0x27,
            Index = 0,
            Length = 6
        };
        public PropertyType PDM_NEG_FIRST = new PropertyType
        {
            Register = 0x28,
            Index = 7,
            Length = 1
        };
        public PropertyType TDM_BIT_WIDTH = new PropertyType
        {
            Register = 0x28,
            Index = 5,
            Length = 2
        };
        /// <summary>
        /// Five bits, 0–4, mask 0x1F. Together with TDM_BIT_WIDTH at bits 5–6 and PDM_NEG_FIRST at
        /// bit 7, this fills 0x28.
        /// </summary>
        public PropertyType TDM_DATA_LATCH_ADJ = new PropertyType
        {
            Register = 0x28,
            Index = 0,
            Length = 5
        };
        public PropertyType DISABLE_DSD_DC = new PropertyType
        {
            Register = 0x29,
            Index = 7,
            Length = 1
        };
        public PropertyType DISABLE_DSD_MUTE = new PropertyType
        {
            Register = 0x29,
            Index = 6,
            Length = 1
        };
        public PropertyType ENABLE_WS_MONITOR = new PropertyType
        {
            Register = 0x29,
            Index = 5,
            Length = 1
        };
        public PropertyType ENABLE_BCK_MONITOR = new PropertyType
        {
            Register = 0x29,
            Index = 4,
            Length = 1
        };
        /// <summary>
        /// Low nibble of 0x29, values 0 to 15, under four single-bit flags.
        /// </summary>
        public PropertyType BCK_TIMER_DIV = new PropertyType
        {
            Register = 0x29,
            Index = 0,
            Length = 4
        };
        /// <summary>
        /// 0x2A holds two nibble-wide slot fields: channel 2 in the high nibble (mask 0xF0) and
        /// channel 1 in the low nibble (mask 0x0F).
        /// </summary>
        public PropertyType TDM_CH2_SLOT_SEL = new PropertyType
        {
            Register = 0x2A,
            Index = 4,
            Length = 4
        };
        public PropertyType TDM_CH1_SLOT_SEL = new PropertyType
        {
            Register = 0x2A,
            Index = 0,
            Length = 4
        };
        /// <summary>
        /// Takes the whole byte at 0x2B, raw values 0 to 255.
        /// </summary>
        public PropertyType TDM_VALID_PULSE_POS = new PropertyType
        {
            Register = 0x2B,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// Declared as a separate single-bit entry at bit 7 of 0x2C, not as a ninth bit of
        /// TDM_VALID_PULSE_POS. Any combining of the two into one number is left to whoever reads
        /// them.
        /// </summary>
        public PropertyType TDM_VALID_PULSE_POS_MSB = new PropertyType
        {
            Register = 0x2C,
            Index = 7,
            Length = 1
        };
        public PropertyType CP_PDB_ON_MUTE = new PropertyType
        {
            Register = 0x2C,
            Index = 6,
            Length = 1
        };
        /// <summary>
        /// No field in this class is declared at bit 5 of 0x2C, between CP_PDB_ON_MUTE at 6 and
        /// this one at 4.
        /// </summary>
        public PropertyType SYNC_DAC_ICG = new PropertyType
        {
            Register = 0x2C,
            Index = 4,
            Length = 1
        };
        public PropertyType DOP_CLK_RESYNC = new PropertyType
        {
            Register = 0x2C,
            Index = 3,
            Length = 1
        };
        public PropertyType VOL_THD_RESYNC = new PropertyType
        {
            Register = 0x2C,
            Index = 2,
            Length = 1
        };
        public PropertyType FIR_RESYNC = new PropertyType
        {
            Register = 0x2C,
            Index = 1,
            Length = 1
        };
        public PropertyType FS_RESYNC = new PropertyType
        {
            Register = 0x2C,
            Index = 0,
            Length = 1
        };
        public PropertyType DSD_2DB_DOWN = new PropertyType
        {
            Register = 0x2D,
            Index = 7,
            Length = 1
        };
        /// <summary>
        /// Seven bits, 0–6 of 0x2D, values 0 to 127, under DSD_2DB_DOWN at bit 7.
        /// </summary>
        public PropertyType FS_PHASE = new PropertyType
        {
            Register = 0x2D,
            Index = 0,
            Length = 7
        };
        /// <summary>
        /// VOLUME1 and VOLUME2 each take a full byte at the consecutive addresses 0x2E and 0x2F,
        /// raw values 0 to 255.
        /// </summary>
        public PropertyType VOLUME1 = new PropertyType
        {
            Register = 0x2E,
            Index = 0,
            Length = 8
        };
        public PropertyType VOLUME2 = new PropertyType
        {
            Register = 0x2F,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// Three full-byte rate settings follow at 0x30, 0x31 and 0x32, each with Index 0 and
        /// Length 8.
        /// </summary>
        public PropertyType DAC_VOL_RATE_UP = new PropertyType
        {
            Register = 0x30,
            Index = 0,
            Length = 8
        };
        public PropertyType DAC_VOL_RATE_DOWN = new PropertyType
        {
            Register = 0x31,
            Index = 0,
            Length = 8
        };
        public PropertyType DAC_VOL_RATE_FAST = new PropertyType
        {
            Register = 0x32,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// Register 0x33 is eight independent single-bit flags from bit 7 down to bit 0. For invert
        /// and mute, channel 2 sits one bit above channel 1.
        /// </summary>
        public PropertyType FORCE_VOLUME = new PropertyType
        {
            Register = 0x33,
            Index = 7,
            Length = 1
        };
        public PropertyType DAC_USE_MONO_VOLUME = new PropertyType
        {
            Register = 0x33,
            Index = 6,
            Length = 1
        };
        public PropertyType RUN_VOLUME = new PropertyType
        {
            Register = 0x33,
            Index = 5,
            Length = 1
        };
        public PropertyType MONO = new PropertyType
        {
            Register = 0x33,
            Index = 4,
            Length = 1
        };
        public PropertyType DAC_INVERT_CH2 = new PropertyType
        {
            Register = 0x33,
            Index = 3,
            Length = 1
        };
        public PropertyType DAC_INVERT_CH1 = new PropertyType
        {
            Register = 0x33,
            Index = 2,
            Length = 1
        };
        public PropertyType DAC_MUTE_CH2 = new PropertyType
        {
            Register = 0x33,
            Index = 1,
            Length = 1
        };
        public PropertyType DAC_MUTE_CH1 = new PropertyType
        {
            Register = 0x33,
            Index = 0,
            Length = 1
        };
        public PropertyType AUTO_CH_DETECT = new PropertyType
        {
            Register = 0x34,
            Index = 7,
            Length = 1
        };
        public PropertyType BYPASS_DEEMPH = new PropertyType
        {
            Register = 0x34,
            Index = 6,
            Length = 1
        };
        public PropertyType PEAK_FILTER = new PropertyType
        {
            Register = 0x34,
            Index = 5,
            Length = 1
        };
        /// <summary>
        /// Bits 3–4 of 0x34, mask 0x18, values 0 to 3.
        /// </summary>
        public PropertyType SEL_DEEMPH = new PropertyType
        {
            Register = 0x34,
            Index = 3,
            Length = 2
        };
        /// <summary>
        /// Bits 0–2 of 0x34, mask 0x07, values 0 to 7, completing the byte.
        /// </summary>
        public PropertyType FILTER_SHAPE = new PropertyType
        {
            Register = 0x34,
            Index = 0,
            Length = 3
        };
        /// <summary>
        /// 0x35 splits into three fields: bits 6–7 here, then two three-bit fields at 3–5 and 0–2.
        /// </summary>
        public PropertyType IIR_DITHER_SCALE = new PropertyType
        {
            Register = 0x35,
            Index = 6,
            Length = 2
        };
        public PropertyType IIR2_BW = new PropertyType
        {
            Register = 0x35,
            Index = 3,
            Length = 3
        };
        public PropertyType IIR1_BW = new PropertyType
        {
            Register = 0x35,
            Index = 0,
            Length = 3
        };
        /// <summary>
        /// 0x36 holds eight single-bit flags: four FORCE options in the high nibble and four BYPASS
        /// options in the low nibble.
        /// </summary>
        public PropertyType FORCE_ZERO = new PropertyType
        {
            Register = 0x36,
            Index = 7,
            Length = 1
        };
        public PropertyType FORCE_MID = new PropertyType
        {
            Register = 0x36,
            Index = 6,
            Length = 1
        };
        public PropertyType FORCE_5050 = new PropertyType
        {
            Register = 0x36,
            Index = 5,
            Length = 1
        };
        public PropertyType FORCE_HIGH = new PropertyType
        {
            Register = 0x36,
            Index = 4,
            Length = 1
        };
        public PropertyType BYPASS_IIR2 = new PropertyType
        {
            Register = 0x36,
            Index = 3,
            Length = 1
        };
        public PropertyType BYPASS_IIR1 = new PropertyType
        {
            Register = 0x36,
            Index = 2,
            Length = 1
        };
        public PropertyType BYPASS_FIR4X = new PropertyType
        {
            Register = 0x36,
            Index = 1,
            Length = 1
        };
        public PropertyType BYPASS_FIR2X = new PropertyType
        {
            Register = 0x36,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// First of four 16-bit fields at 0x37, 0x39, 0x3B and 0x3D. Each starts two addresses
        /// after the previous one, so a Length of 16 spans two consecutive addresses.
        /// </summary>
        public PropertyType THD_C2_CH1 = new PropertyType
        {
            Register = 0x37,
            Index = 0,
            Length = 16
        };
        public PropertyType THD_C3_CH1 = new PropertyType
        {
            Register = 0x39,
            Index = 0,
            Length = 16
        };
        public PropertyType THD_C2_CH2 = new PropertyType
        {
            Register = 0x3B,
            Index = 0,
            Length = 16
        };
        public PropertyType THD_C3_CH2 = new PropertyType
        {
            Register = 0x3D,
            Index = 0,
            Length = 16
        };
        /// <summary>
        /// An Index of 15 fits only because 0x3F is treated as a 16-bit word; the next declared
        /// address is 0x41.
        /// </summary>
        public PropertyType AUTOMUTE_RAMP_TO_GROUND = new PropertyType
        {
            Register = 0x3F,
            Index = 15,
            Length = 1
        };
        public PropertyType AUTOMUTE_WAIT_ON_DRE = new PropertyType
        {
            Register = 0x3F,
            Index = 14,
            Length = 1
        };
        /// <summary>
        /// Bit 13 of the 0x3F word has no field; the two channel enables sit at 12 and 11.
        /// </summary>
        public PropertyType AUTOMUTE_EN_CH2 = new PropertyType
        {
            Register = 0x3F,
            Index = 12,
            Length = 1
        };
        public PropertyType AUTOMUTE_EN_CH1 = new PropertyType
        {
            Register = 0x3F,
            Index = 11,
            Length = 1
        };
        /// <summary>
        /// Eleven bits, 0–10, raw values 0 to 2047, filling the 0x3F word below the enable bits.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType
        {
            Register = 0x3F,
            Index = 0,
            Length = 11
        };
        /// <summary>
        /// A 16-bit field over 0x41–0x42, followed by AUTOMUTE_OFF_LEVEL, which is also 16 bits, at
        /// 0x43.
        /// </summary>
        public PropertyType AUTOMUTE_LEVEL = new PropertyType
        {
            Register = 0x41,
            Index = 0,
            Length = 16
        };
        public PropertyType AUTOMUTE_OFF_LEVEL = new PropertyType
        {
            Register = 0x43,
            Index = 0,
            Length = 16
        };
        public PropertyType GAIN_18DB_CH2 = new PropertyType
        {
            Register = 0x45,
            Index = 7,
            Length = 1
        };
        public PropertyType GAIN_18DB_CH1 = new PropertyType
        {
            Register = 0x45,
            Index = 6,
            Length = 1
        };
        public PropertyType SOFT_RAMP_TYPE = new PropertyType
        {
            Register = 0x45,
            Index = 5,
            Length = 1
        };
        /// <summary>
        /// Five bits, 0–4 of 0x45, values 0 to 31, under three single-bit flags.
        /// </summary>
        public PropertyType SOFT_RAMP_TIME = new PropertyType
        {
            Register = 0x45,
            Index = 0,
            Length = 5
        };
        public PropertyType IIR_DITHER_USE_MONO = new PropertyType
        {
            Register = 0x46,
            Index = 7,
            Length = 1
        };
        public PropertyType PDM_DISABLE_2X = new PropertyType
        {
            Register = 0x46,
            Index = 6,
            Length = 1
        };
        /// <summary>
        /// Bit 5 of 0x46 has no field; the channel 2 invert flag sits at bit 4 and channel 1 at bit
        /// 3.
        /// </summary>
        public PropertyType NSMOD_DITHER_INVERT_CH2 = new PropertyType
        {
            Register = 0x46,
            Index = 4,
            Length = 1
        };
        public PropertyType NSMOD_DITHER_INVERT_CH1 = new PropertyType
        {
            Register = 0x46,
            Index = 3,
            Length = 1
        };
        /// <summary>
        /// Three bits, 0–2 of 0x46, mask 0x07, values 0 to 7.
        /// </summary>
        public PropertyType NSMOD_DITHER_SEL = new PropertyType
        {
            Register = 0x46,
            Index = 0,
            Length = 3
        };
        public PropertyType DISABLE_IIR_DITHER = new PropertyType
        {
            Register = 0x47,
            Index = 7,
            Length = 1
        };
        /// <summary>
        /// Bits 4–6 of 0x47, mask 0x70, values 0 to 7; the single bits around it fill the rest of
        /// the byte.
        /// </summary>
        public PropertyType IIR_DITHER_SEL = new PropertyType
        {
            Register = 0x47,
            Index = 4,
            Length = 3
        };
        public PropertyType DISABLE_NSMOD_DITHER = new PropertyType
        {
            Register = 0x47,
            Index = 3,
            Length = 1
        };
        public PropertyType ENABLE_1OV8_GAIN_MODE = new PropertyType
        {
            Register = 0x47,
            Index = 2,
            Length = 1
        };
        public PropertyType ENABLE_NSMOD_CLIP = new PropertyType
        {
            Register = 0x47,
            Index = 1,
            Length = 1
        };
        public PropertyType DISABLE_NSMOD_FB_FILTER = new PropertyType
        {
            Register = 0x47,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// 0x48 splits into two nibbles: channel 2 high (mask 0xF0) and channel 1 low (mask 0x0F).
        /// </summary>
        public PropertyType DITHER_SCALE_CH2 = new PropertyType
        {
            Register = 0x48,
            Index = 4,
            Length = 4
        };
        public PropertyType DITHER_SCALE_CH1 = new PropertyType
        {
            Register = 0x48,
            Index = 0,
            Length = 4
        };
        /// <summary>
        /// 0x49 carries eight single-bit flags: four per-channel flags in bits 7–4, then four
        /// shared CH12 flags in bits 3–0.
        /// </summary>
        public PropertyType DRE_FORCE_CH2 = new PropertyType
        {
            Register = 0x49,
            Index = 7,
            Length = 1
        };
        public PropertyType DRE_FORCE_CH1 = new PropertyType
        {
            Register = 0x49,
            Index = 6,
            Length = 1
        };
        public PropertyType DRE_FB_AMP_STATE_CH2 = new PropertyType
        {
            Register = 0x49,
            Index = 5,
            Length = 1
        };
        public PropertyType DRE_FB_AMP_STATE_CH1 = new PropertyType
        {
            Register = 0x49,
            Index = 4,
            Length = 1
        };
        public PropertyType DRE_INSTANT_CH12 = new PropertyType
        {
            Register = 0x49,
            Index = 3,
            Length = 1
        };
        public PropertyType DRE_NSMOD_DITHER_DISABLE_CH12 = new PropertyType
        {
            Register = 0x49,
            Index = 2,
            Length = 1
        };
        public PropertyType DRE_FB_AMP_CTRL_CH12 = new PropertyType
        {
            Register = 0x49,
            Index = 1,
            Length = 1
        };
        public PropertyType DRE_ATT_ENABLE_CH12 = new PropertyType
        {
            Register = 0x49,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// Four 16-bit values at 0x4A, 0x4C, 0x4E and 0x50, each two addresses apart.
        /// </summary>
        public PropertyType DRE_GAIN1 = new PropertyType
        {
            Register = 0x4A,
            Index = 0,
            Length = 16
        };
        public PropertyType DRE_GAIN2 = new PropertyType
        {
            Register = 0x4C,
            Index = 0,
            Length = 16
        };
        public PropertyType DRE_ON_THRESH = new PropertyType
        {
            Register = 0x4E,
            Index = 0,
            Length = 16
        };
        public PropertyType DRE_OFF_THRESH = new PropertyType
        {
            Register = 0x50,
            Index = 0,
            Length = 16
        };
        public PropertyType DRE_FORCE_LEVEL = new PropertyType
        {
            Register = 0x52,
            Index = 7,
            Length = 1
        };
        public PropertyType DRE_FBAMP_IGNORE_DIFF_CH12 = new PropertyType
        {
            Register = 0x52,
            Index = 6,
            Length = 1
        };
        public PropertyType MIN_PEAK = new PropertyType
        {
            Register = 0x52,
            Index = 5,
            Length = 1
        };
        /// <summary>
        /// Five bits, 0–4 of 0x52, values 0 to 31.
        /// </summary>
        public PropertyType DRE_DECAY_RATE = new PropertyType
        {
            Register = 0x52,
            Index = 0,
            Length = 5
        };
        /// <summary>
        /// Two 16-bit offsets at 0x53 and 0x55, then full-byte fields at 0x57 and 0x58.
        /// </summary>
        public PropertyType DC_OFFSET1 = new PropertyType
        {
            Register = 0x53,
            Index = 0,
            Length = 16
        };
        public PropertyType DC_OFFSET2 = new PropertyType
        {
            Register = 0x55,
            Index = 0,
            Length = 16
        };
        public PropertyType DC_RAMP_RATE = new PropertyType
        {
            Register = 0x57,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// The last and highest DAC address, 0x58, taken as a whole byte.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType
        {
            Register = 0x58,
            Index = 0,
            Length = 8
        };
    }
}
