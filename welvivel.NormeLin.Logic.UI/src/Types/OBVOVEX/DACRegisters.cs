/*
 * Holds one device's register map as a fixed table of public PropertyType fields, one for each
 * setting, each giving a Register number, an Index and a Length. Read as a starting bit and a
 * width, the fields within each register never overlap. Fields wider than eight bits are followed
 * by a jump in register numbers that matches their size: the 16-bit THD_C2_CH1357 at 111 is
 * followed by 113, and the 40-bit SPDIF1_CS at 155 is followed by 160. The class has no methods.
 * Other code reads these descriptors to find each setting, and each DACRegisters instance builds
 * its own set when it is constructed.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX
{
    /// <summary>
    /// Every member is a public field that is not readonly and is set by an inline initialiser, so
    /// a holder can replace any descriptor after construction. Nothing here checks that a field
    /// stays inside its register or clear of its neighbours, so any edit to Index or Length must
    /// keep the layout correct by hand.
    /// </summary>
    public class DACRegisters
    {
        //77
        public PropertyType DSD_NEGEDGE = new PropertyType() { Register = 77, Index = 6, Length = 1 };
        public PropertyType DSD_MASTER_MODE = new PropertyType() { Register = 77, Index = 5, Length = 1 };
        public PropertyType ENABLE_MASTER_MODE = new PropertyType() { Register = 77, Index = 4, Length = 1 };
        public PropertyType INPUT_SEL = new PropertyType() { Register = 77, Index = 2, Length = 2 };
        /// <summary>
        /// With INPUT_SEL at bits 2–3 and this field at bits 0–1, register 77 is filled from bit 0
        /// up to bit 6, and bit 7 has no entry.
        /// </summary>
        public PropertyType AUTO_INPUT_SELECT = new PropertyType() { Register = 77, Index = 0, Length = 2 };

        //78
        public PropertyType MASTER_BCK_DIV1 = new PropertyType() { Register = 78, Index = 6, Length = 1 };
        public PropertyType MASTER_WS_IDLE = new PropertyType() { Register = 78, Index = 5, Length = 1 };
        /// <summary>
        /// Two bits starting at bit 3 give bits 3–4, which sit between MASTER_WS_IDLE at bit 5 and
        /// MASTER_WS_PULSE_MODE at bit 2.
        /// </summary>
        public PropertyType MASTER_FRAME_LENGTH = new PropertyType() { Register = 78, Index = 3, Length = 2 };
        public PropertyType MASTER_WS_PULSE_MODE = new PropertyType() { Register = 78, Index = 2, Length = 1 };
        public PropertyType MASTER_WS_INVERT = new PropertyType() { Register = 78, Index = 1, Length = 1 };
        /// <summary>
        /// Register 78 ends here, with bits 0–6 assigned and bit 7 left without an entry.
        /// </summary>
        public PropertyType MASTER_BCK_INVERT = new PropertyType() { Register = 78, Index = 0, Length = 1 };

        //79
        public PropertyType TDM_RESYNC = new PropertyType() { Register = 79, Index = 7, Length = 1 };
        /// <summary>
        /// Three bits from bit 4 give bits 4–6. With TDM_RESYNC at bit 7 and TDM_CH_NUM at bits
        /// 0–3, all eight bits of register 79 are taken.
        /// </summary>
        public PropertyType MASTER_WS_SCALE = new PropertyType() { Register = 79, Index = 4, Length = 3 };
        public PropertyType TDM_CH_NUM = new PropertyType() { Register = 79, Index = 0, Length = 4 };

        //80
        public PropertyType TDM_LJ_MODE = new PropertyType() { Register = 80, Index = 7, Length = 1 };
        public PropertyType TDM_VALID_EDGE = new PropertyType() { Register = 80, Index = 6, Length = 1 };
        /// <summary>
        /// Six bits from bit 0 take bits 0–5, which leaves bits 6 and 7 to the two one-bit fields
        /// above.
        /// </summary>
        public PropertyType TDM_VALID_PULSE_LEN = new PropertyType() { Register = 80, Index = 0, Length = 6 };

        //81
        public PropertyType TDM_BIT_WIDTH = new PropertyType() { Register = 81, Index = 6, Length = 2 };
        public PropertyType TDM_CHAIN_MODE = new PropertyType() { Register = 81, Index = 5, Length = 1 };
        /// <summary>
        /// Five bits from bit 0 give bits 0–4. TDM_CHAIN_MODE at bit 5 and the two-bit
        /// TDM_BIT_WIDTH at bits 6–7 fill the rest of register 81.
        /// </summary>
        public PropertyType TDM_DATA_LATCH_ADJ = new PropertyType() { Register = 81, Index = 0, Length = 5 };

        //82
        public PropertyType ENABLE_WS_MONITOR = new PropertyType() { Register = 82, Index = 5, Length = 1 };
        public PropertyType ENABLE_BCK_MONITOR = new PropertyType() { Register = 82, Index = 4, Length = 1 };
        /// <summary>
        /// Register 82 uses only bits 0 to 5: this four-bit field at 0–3 plus the two monitor
        /// enables at bits 4 and 5. Bits 6–7 have no entry.
        /// </summary>
        public PropertyType BCK_TIMER_DIV = new PropertyType() { Register = 82, Index = 0, Length = 4 };

        //83
        public PropertyType TDM_VALID_PULSE_POS = new PropertyType() { Register = 83, Index = 0, Length = 8 };

        //84
        public PropertyType TDM_VALID_PULSE_POS_MSB = new PropertyType() { Register = 84, Index = 7, Length = 1 };
        /// <summary>
        /// Register 84 holds TDM_VALID_PULSE_POS_MSB at bit 7, this field at bits 4–5 and the slot
        /// field at bits 0–3, so bit 6 has no entry. TDM_VALID_PULSE_POS in register 83 is a
        /// separate descriptor.
        /// </summary>
        public PropertyType TDM_CH1_LINE_SEL = new PropertyType() { Register = 84, Index = 4, Length = 2 };
        public PropertyType TDM_CH1_SLOT_SEL = new PropertyType() { Register = 84, Index = 0, Length = 4 };

        //85
        public PropertyType TDM_CH2_LINE_SEL = new PropertyType() { Register = 85, Index = 4, Length = 2 };
        /// <summary>
        /// Registers 84 to 91 repeat one layout per channel. Channel n lives in register 83 + n,
        /// with the slot at bits 0–3 and the line at bits 4–5, so CH2 is in 85.
        /// </summary>
        public PropertyType TDM_CH2_SLOT_SEL = new PropertyType() { Register = 85, Index = 0, Length = 4 };

        //86
        public PropertyType TDM_CH3_LINE_SEL = new PropertyType() { Register = 86, Index = 4, Length = 2 };
        /// <summary>
        /// CH3 follows the same rule: 83 + 3 = 86. Bits 6–7 of each of these registers have no
        /// entry.
        /// </summary>
        public PropertyType TDM_CH3_SLOT_SEL = new PropertyType() { Register = 86, Index = 0, Length = 4 };

        //87
        public PropertyType TDM_CH4_LINE_SEL = new PropertyType() { Register = 87, Index = 4, Length = 2 };
        public PropertyType TDM_CH4_SLOT_SEL = new PropertyType() { Register = 87, Index = 0, Length = 4 };

        //88
        public PropertyType TDM_CH5_LINE_SEL = new PropertyType() { Register = 88, Index = 4, Length = 2 };
        public PropertyType TDM_CH5_SLOT_SEL = new PropertyType() { Register = 88, Index = 0, Length = 4 };

        //89
        public PropertyType TDM_CH6_LINE_SEL = new PropertyType() { Register = 89, Index = 4, Length = 2 };
        public PropertyType TDM_CH6_SLOT_SEL = new PropertyType() { Register = 89, Index = 0, Length = 4 };

        //90
        public PropertyType TDM_CH7_LINE_SEL = new PropertyType() { Register = 90, Index = 4, Length = 2 };
        public PropertyType TDM_CH7_SLOT_SEL = new PropertyType() { Register = 90, Index = 0, Length = 4 };

        //91
        public PropertyType TDM_CH8_LINE_SEL = new PropertyType() { Register = 91, Index = 4, Length = 2 };
        /// <summary>
        /// CH8 closes the run at 83 + 8 = 91.
        /// </summary>
        public PropertyType TDM_CH8_SLOT_SEL = new PropertyType() { Register = 91, Index = 0, Length = 4 };

        //92
        public PropertyType SYNC_DAC_CLK_DIV = new PropertyType() { Register = 92, Index = 4, Length = 1 };
        public PropertyType DOP_CLK_RESYNC = new PropertyType() { Register = 92, Index = 3, Length = 1 };
        public PropertyType VOL_THD_RESYNC = new PropertyType() { Register = 92, Index = 2, Length = 1 };
        public PropertyType FIR_RESYNC = new PropertyType() { Register = 92, Index = 1, Length = 1 };
        /// <summary>
        /// Register 92 has one-bit fields at bits 0 to 4 only, and bits 5–7 have no entry.
        /// </summary>
        public PropertyType FS_RESYNC = new PropertyType() { Register = 92, Index = 0, Length = 1 };

        //93
        public PropertyType FS_PHASE = new PropertyType() { Register = 93, Index = 0, Length = 7 };

        //94
        public PropertyType VOLUME1 = new PropertyType() { Register = 94, Index = 0, Length = 8 };

        //95
        public PropertyType VOLUME2 = new PropertyType() { Register = 95, Index = 0, Length = 8 };

        //96
        public PropertyType VOLUME3 = new PropertyType() { Register = 96, Index = 0, Length = 8 };

        //97
        public PropertyType VOLUME4 = new PropertyType() { Register = 97, Index = 0, Length = 8 };

        //98
        public PropertyType VOLUME5 = new PropertyType() { Register = 98, Index = 0, Length = 8 };

        //99
        public PropertyType VOLUME6 = new PropertyType() { Register = 99, Index = 0, Length = 8 };

        //100
        public PropertyType VOLUME7 = new PropertyType() { Register = 100, Index = 0, Length = 8 };

        //101
        public PropertyType VOLUME8 = new PropertyType() { Register = 101, Index = 0, Length = 8 };

        //102
        public PropertyType DAC_VOL_RATE_UP = new PropertyType() { Register = 102, Index = 0, Length = 8 };

        //103
        public PropertyType DAC_VOL_RATE_DOWN = new PropertyType() { Register = 103, Index = 0, Length = 8 };

        //104
        public PropertyType DAC_VOL_RATE_FAST = new PropertyType() { Register = 104, Index = 0, Length = 8 };

        //105
        public PropertyType FORCE_VOLUME = new PropertyType() { Register = 105, Index = 6, Length = 1 };
        /// <summary>
        /// Register 105 has single-bit fields at bits 0 through 6, and bit 7 has no entry.
        /// </summary>
        public PropertyType DAC_USE_MONO_VOLUME = new PropertyType() { Register = 105, Index = 5, Length = 1 };
        public PropertyType RUN_VOLUME = new PropertyType() { Register = 105, Index = 4, Length = 1 };
        public PropertyType MONO_CH78 = new PropertyType() { Register = 105, Index = 3, Length = 1 };
        public PropertyType MONO_CH56 = new PropertyType() { Register = 105, Index = 2, Length = 1 };
        public PropertyType MONO_CH34 = new PropertyType() { Register = 105, Index = 1, Length = 1 };
        /// <summary>
        /// The pair flags climb one bit per channel pair: CH12 at bit 0, CH34 at 1, CH56 at 2 and
        /// CH78 at 3.
        /// </summary>
        public PropertyType MONO_CH12 = new PropertyType() { Register = 105, Index = 0, Length = 1 };

        //106
        public PropertyType DAC_MUTE_CH8 = new PropertyType() { Register = 106, Index = 7, Length = 1 };
        /// <summary>
        /// Register 106 puts channel n at bit n − 1, so CH1 is bit 0 and CH8 is bit 7.
        /// </summary>
        public PropertyType DAC_MUTE_CH7 = new PropertyType() { Register = 106, Index = 6, Length = 1 };
        public PropertyType DAC_MUTE_CH6 = new PropertyType() { Register = 106, Index = 5, Length = 1 };
        public PropertyType DAC_MUTE_CH5 = new PropertyType() { Register = 106, Index = 4, Length = 1 };
        public PropertyType DAC_MUTE_CH4 = new PropertyType() { Register = 106, Index = 3, Length = 1 };
        public PropertyType DAC_MUTE_CH3 = new PropertyType() { Register = 106, Index = 2, Length = 1 };
        public PropertyType DAC_MUTE_CH2 = new PropertyType() { Register = 106, Index = 1, Length = 1 };
        public PropertyType DAC_MUTE_CH1 = new PropertyType() { Register = 106, Index = 0, Length = 1 };

        //107
        public PropertyType DAC_INVERT_CH8 = new PropertyType() { Register = 107, Index = 7, Length = 1 };
        public PropertyType DAC_INVERT_CH7 = new PropertyType() { Register = 107, Index = 6, Length = 1 };
        public PropertyType DAC_INVERT_CH6 = new PropertyType() { Register = 107, Index = 5, Length = 1 };
        public PropertyType DAC_INVERT_CH5 = new PropertyType() { Register = 107, Index = 4, Length = 1 };
        public PropertyType DAC_INVERT_CH4 = new PropertyType() { Register = 107, Index = 3, Length = 1 };
        public PropertyType DAC_INVERT_CH3 = new PropertyType() { Register = 107, Index = 2, Length = 1 };
        public PropertyType DAC_INVERT_CH2 = new PropertyType() { Register = 107, Index = 1, Length = 1 };
        /// <summary>
        /// Register 107 uses the same channel-to-bit order as 106.
        /// </summary>
        public PropertyType DAC_INVERT_CH1 = new PropertyType() { Register = 107, Index = 0, Length = 1 };

        //108
        public PropertyType BYPASS_DEEMPH = new PropertyType() { Register = 108, Index = 6, Length = 1 };
        public PropertyType PEAK_FILTER = new PropertyType() { Register = 108, Index = 5, Length = 1 };
        public PropertyType SEL_DEEMPH = new PropertyType() { Register = 108, Index = 3, Length = 2 };
        /// <summary>
        /// Bits 0–2 here, SEL_DEEMPH at 3–4 and single bits at 5 and 6 fill register 108 up to bit
        /// 6, and bit 7 has no entry.
        /// </summary>
        public PropertyType FILTER_SHAPE = new PropertyType() { Register = 108, Index = 0, Length = 3 };

        //109
        public PropertyType IIR_DITHER_SCALE = new PropertyType() { Register = 109, Index = 6, Length = 2 };
        public PropertyType IIR2_BW = new PropertyType() { Register = 109, Index = 3, Length = 3 };
        /// <summary>
        /// IIR_DITHER_SCALE at bits 6–7, IIR2_BW at 3–5 and IIR1_BW at 0–2 use all eight bits of
        /// register 109.
        /// </summary>
        public PropertyType IIR1_BW = new PropertyType() { Register = 109, Index = 0, Length = 3 };

        //110
        public PropertyType FORCE_ZERO = new PropertyType() { Register = 110, Index = 7, Length = 1 };
        public PropertyType FORCE_MID = new PropertyType() { Register = 110, Index = 6, Length = 1 };
        public PropertyType FORCE_5050 = new PropertyType() { Register = 110, Index = 5, Length = 1 };
        public PropertyType FORCE_HIGH = new PropertyType() { Register = 110, Index = 4, Length = 1 };
        public PropertyType BYPASS_IIR2 = new PropertyType() { Register = 110, Index = 3, Length = 1 };
        public PropertyType BYPASS_IIR1 = new PropertyType() { Register = 110, Index = 2, Length = 1 };
        public PropertyType BYPASS_FIR4X = new PropertyType() { Register = 110, Index = 1, Length = 1 };
        /// <summary>
        /// Register 110 is eight one-bit fields, running from FORCE_ZERO at bit 7 down to
        /// BYPASS_FIR2X at bit 0.
        /// </summary>
        public PropertyType BYPASS_FIR2X = new PropertyType() { Register = 110, Index = 0, Length = 1 };

        //111
        public PropertyType THD_C2_CH1357 = new PropertyType() { Register = 111, Index = 0, Length = 16 };

        //113
        public PropertyType THD_C3_CH1357 = new PropertyType() { Register = 113, Index = 0, Length = 16 };

        //115
        public PropertyType THD_C2_CH2468 = new PropertyType() { Register = 115, Index = 0, Length = 16 };

        //117
        public PropertyType THD_C3_CH2468 = new PropertyType() { Register = 117, Index = 0, Length = 16 };

        //119
        public PropertyType AUTOMUTE_EN_CH8 = new PropertyType() { Register = 119, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH7 = new PropertyType() { Register = 119, Index = 6, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH6 = new PropertyType() { Register = 119, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH5 = new PropertyType() { Register = 119, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH4 = new PropertyType() { Register = 119, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH3 = new PropertyType() { Register = 119, Index = 2, Length = 1 };
        public PropertyType AUTOMUTE_EN_CH2 = new PropertyType() { Register = 119, Index = 1, Length = 1 };
        /// <summary>
        /// Register 119 follows the same rule as 106 and 107, with channel n at bit n − 1.
        /// </summary>
        public PropertyType AUTOMUTE_EN_CH1 = new PropertyType() { Register = 119, Index = 0, Length = 1 };

        //120
        public PropertyType AUTOMUTE_RAMP_TO_GROUND = new PropertyType() { Register = 120, Index = 15, Length = 1 };
        /// <summary>
        /// AUTOMUTE_RAMP_TO_GROUND at bit 15 and this field at bit 14 lie above bit 7, so these
        /// positions fall past register 120 itself. The next entry starts at 122, two registers on.
        /// </summary>
        public PropertyType AUTOMUTE_WAIT_ON_DRE = new PropertyType() { Register = 120, Index = 14, Length = 1 };
        /// <summary>
        /// Eleven bits from bit 0 give bits 0–10, so bits 11–13 of this 16-bit span have no entry.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType() { Register = 120, Index = 0, Length = 11 };

        //122
        public PropertyType AUTOMUTE_LEVEL = new PropertyType() { Register = 122, Index = 0, Length = 16 };

        //124
        public PropertyType AUTOMUTE_OFF_LEVEL = new PropertyType() { Register = 124, Index = 0, Length = 16 };

        //126
        public PropertyType SOFT_RAMP_TYPE = new PropertyType() { Register = 126, Index = 5, Length = 1 };
        /// <summary>
        /// Five bits at 0–4 plus SOFT_RAMP_TYPE at bit 5 leave bits 6 and 7 of register 126 without
        /// an entry.
        /// </summary>
        public PropertyType SOFT_RAMP_TIME = new PropertyType() { Register = 126, Index = 0, Length = 5 };

        //127
        public PropertyType NSMOD_DITHER_SEL_CH8 = new PropertyType() { Register = 127, Index = 7, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH7 = new PropertyType() { Register = 127, Index = 6, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH6 = new PropertyType() { Register = 127, Index = 5, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH5 = new PropertyType() { Register = 127, Index = 4, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH4 = new PropertyType() { Register = 127, Index = 3, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH3 = new PropertyType() { Register = 127, Index = 2, Length = 1 };
        public PropertyType NSMOD_DITHER_SEL_CH2 = new PropertyType() { Register = 127, Index = 1, Length = 1 };
        /// <summary>
        /// Register 127 again puts channel n at bit n − 1.
        /// </summary>
        public PropertyType NSMOD_DITHER_SEL_CH1 = new PropertyType() { Register = 127, Index = 0, Length = 1 };

        //128
        public PropertyType NSMOD_DITHER_INVERT_CH8 = new PropertyType() { Register = 128, Index = 7, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH7 = new PropertyType() { Register = 128, Index = 6, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH6 = new PropertyType() { Register = 128, Index = 5, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH5 = new PropertyType() { Register = 128, Index = 4, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH4 = new PropertyType() { Register = 128, Index = 3, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH3 = new PropertyType() { Register = 128, Index = 2, Length = 1 };
        public PropertyType NSMOD_DITHER_INVERT_CH2 = new PropertyType() { Register = 128, Index = 1, Length = 1 };
        /// <summary>
        /// Register 128 keeps the same order, with CH1 at bit 0 and CH8 at bit 7.
        /// </summary>
        public PropertyType NSMOD_DITHER_INVERT_CH1 = new PropertyType() { Register = 128, Index = 0, Length = 1 };

        //129
        public PropertyType DISABLE_IIR_DITHER = new PropertyType() { Register = 129, Index = 7, Length = 1 };
        /// <summary>
        /// Three bits from bit 4 give bits 4–6, between DISABLE_IIR_DITHER at bit 7 and
        /// DISABLE_NSMOD_DITHER at bit 3, so register 129 is fully taken.
        /// </summary>
        public PropertyType IIR_DITHER_SEL = new PropertyType() { Register = 129, Index = 4, Length = 3 };
        public PropertyType DISABLE_NSMOD_DITHER = new PropertyType() { Register = 129, Index = 3, Length = 1 };
        public PropertyType ENABLE_1OV8_GAIN_MODE = new PropertyType() { Register = 129, Index = 2, Length = 1 };
        public PropertyType ENABLE_NSMOD_CLIP = new PropertyType() { Register = 129, Index = 1, Length = 1 };
        public PropertyType DISABLE_NSMOD_FB_FILTER = new PropertyType() { Register = 129, Index = 0, Length = 1 };

        //130
        public PropertyType USE_NOTCH_DELAY_CH8 = new PropertyType() { Register = 130, Index = 7, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH7 = new PropertyType() { Register = 130, Index = 6, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH6 = new PropertyType() { Register = 130, Index = 5, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH5 = new PropertyType() { Register = 130, Index = 4, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH4 = new PropertyType() { Register = 130, Index = 3, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH3 = new PropertyType() { Register = 130, Index = 2, Length = 1 };
        public PropertyType USE_NOTCH_DELAY_CH2 = new PropertyType() { Register = 130, Index = 1, Length = 1 };
        /// <summary>
        /// Register 130 uses the same channel order: CH1 at bit 0 and CH8 at bit 7.
        /// </summary>
        public PropertyType USE_NOTCH_DELAY_CH1 = new PropertyType() { Register = 130, Index = 0, Length = 1 };

        //131
        public PropertyType DITHER_SCALE_CH2 = new PropertyType() { Register = 131, Index = 4, Length = 4 };
        /// <summary>
        /// Registers 131 to 134 each hold two four-bit fields: the even channel in bits 4–7 and the
        /// odd channel in bits 0–3. The channel pair (2k − 1, 2k) is in register 130 + k, so CH5
        /// and CH6 are in 133.
        /// </summary>
        public PropertyType DITHER_SCALE_CH1 = new PropertyType() { Register = 131, Index = 0, Length = 4 };

        //132
        public PropertyType DITHER_SCALE_CH4 = new PropertyType() { Register = 132, Index = 4, Length = 4 };
        public PropertyType DITHER_SCALE_CH3 = new PropertyType() { Register = 132, Index = 0, Length = 4 };

        //133
        public PropertyType DITHER_SCALE_CH6 = new PropertyType() { Register = 133, Index = 4, Length = 4 };
        public PropertyType DITHER_SCALE_CH5 = new PropertyType() { Register = 133, Index = 0, Length = 4 };

        //134
        public PropertyType DITHER_SCALE_CH8 = new PropertyType() { Register = 134, Index = 4, Length = 4 };
        /// <summary>
        /// CH7 and CH8 close this run in register 134, where k = 4.
        /// </summary>
        public PropertyType DITHER_SCALE_CH7 = new PropertyType() { Register = 134, Index = 0, Length = 4 };

        //135
        public PropertyType IIR_DITHER_USE_MONO = new PropertyType() { Register = 135, Index = 7, Length = 1 };
        public PropertyType DRE_FBAMP_IGNORE_DIFF_CH78 = new PropertyType() { Register = 135, Index = 4, Length = 1 };
        public PropertyType DRE_FBAMP_IGNORE_DIFF_CH56 = new PropertyType() { Register = 135, Index = 3, Length = 1 };
        public PropertyType DRE_FBAMP_IGNORE_DIFF_CH34 = new PropertyType() { Register = 135, Index = 2, Length = 1 };
        public PropertyType DRE_FBAMP_IGNORE_DIFF_CH12 = new PropertyType() { Register = 135, Index = 1, Length = 1 };
        /// <summary>
        /// Register 135 has MIN_PEAK at bit 0, the pair flags at bits 1–4 and IIR_DITHER_USE_MONO
        /// at bit 7, so bits 5 and 6 have no entry.
        /// </summary>
        public PropertyType MIN_PEAK = new PropertyType() { Register = 135, Index = 0, Length = 1 };

        //136
        public PropertyType DRE_FB_AMP_CTRL_CH78 = new PropertyType() { Register = 136, Index = 7, Length = 1 };
        public PropertyType DRE_FB_AMP_CTRL_CH56 = new PropertyType() { Register = 136, Index = 6, Length = 1 };
        public PropertyType DRE_FB_AMP_CTRL_CH34 = new PropertyType() { Register = 136, Index = 5, Length = 1 };
        public PropertyType DRE_FB_AMP_CTRL_CH12 = new PropertyType() { Register = 136, Index = 4, Length = 1 };
        public PropertyType DRE_ATT_ENABLE_CH78 = new PropertyType() { Register = 136, Index = 3, Length = 1 };
        public PropertyType DRE_ATT_ENABLE_CH56 = new PropertyType() { Register = 136, Index = 2, Length = 1 };
        public PropertyType DRE_ATT_ENABLE_CH34 = new PropertyType() { Register = 136, Index = 1, Length = 1 };
        /// <summary>
        /// Register 136 splits into two nibbles of pair flags, each ordered from CH12 lowest to
        /// CH78 highest: amp control at bits 4–7 and attenuation enable at bits 0–3.
        /// </summary>
        public PropertyType DRE_ATT_ENABLE_CH12 = new PropertyType() { Register = 136, Index = 0, Length = 1 };

        //137
        public PropertyType DRE_INSTANT_CH78 = new PropertyType() { Register = 137, Index = 7, Length = 1 };
        public PropertyType DRE_INSTANT_CH56 = new PropertyType() { Register = 137, Index = 6, Length = 1 };
        public PropertyType DRE_INSTANT_CH34 = new PropertyType() { Register = 137, Index = 5, Length = 1 };
        public PropertyType DRE_INSTANT_CH12 = new PropertyType() { Register = 137, Index = 4, Length = 1 };
        public PropertyType DRE_NSMOD_DITHER_DISABLE_CH78 = new PropertyType() { Register = 137, Index = 3, Length = 1 };
        public PropertyType DRE_NSMOD_DITHER_DISABLE_CH56 = new PropertyType() { Register = 137, Index = 2, Length = 1 };
        public PropertyType DRE_NSMOD_DITHER_DISABLE_CH34 = new PropertyType() { Register = 137, Index = 1, Length = 1 };
        /// <summary>
        /// Register 137 uses the same split as 136, with the instant flags in the upper nibble and
        /// the dither-disable flags in the lower one.
        /// </summary>
        public PropertyType DRE_NSMOD_DITHER_DISABLE_CH12 = new PropertyType() { Register = 137, Index = 0, Length = 1 };

        //138
        public PropertyType DRE_FB_AMP_STATE_CH8 = new PropertyType() { Register = 138, Index = 7, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH7 = new PropertyType() { Register = 138, Index = 6, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH6 = new PropertyType() { Register = 138, Index = 5, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH5 = new PropertyType() { Register = 138, Index = 4, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH4 = new PropertyType() { Register = 138, Index = 3, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH3 = new PropertyType() { Register = 138, Index = 2, Length = 1 };
        public PropertyType DRE_FB_AMP_STATE_CH2 = new PropertyType() { Register = 138, Index = 1, Length = 1 };
        /// <summary>
        /// Register 138 goes back to channel n at bit n − 1.
        /// </summary>
        public PropertyType DRE_FB_AMP_STATE_CH1 = new PropertyType() { Register = 138, Index = 0, Length = 1 };

        //139
        public PropertyType DRE_FORCE_CH8 = new PropertyType() { Register = 139, Index = 7, Length = 1 };
        /// <summary>
        /// Unlike 138, register 139 groups channels by parity. Even channels fill bits 4–7 (CH2 at
        /// 4, CH8 at 7) and odd channels fill bits 0–3 (CH1 at 0, CH7 at 3), so the field order
        /// here is not channel order.
        /// </summary>
        public PropertyType DRE_FORCE_CH6 = new PropertyType() { Register = 139, Index = 6, Length = 1 };
        public PropertyType DRE_FORCE_CH4 = new PropertyType() { Register = 139, Index = 5, Length = 1 };
        public PropertyType DRE_FORCE_CH2 = new PropertyType() { Register = 139, Index = 4, Length = 1 };
        public PropertyType DRE_FORCE_CH7 = new PropertyType() { Register = 139, Index = 3, Length = 1 };
        public PropertyType DRE_FORCE_CH5 = new PropertyType() { Register = 139, Index = 2, Length = 1 };
        public PropertyType DRE_FORCE_CH3 = new PropertyType() { Register = 139, Index = 1, Length = 1 };
        public PropertyType DRE_FORCE_CH1 = new PropertyType() { Register = 139, Index = 0, Length = 1 };

        //140
        public PropertyType DRE_GAIN1357 = new PropertyType() { Register = 140, Index = 0, Length = 16 };

        //142
        public PropertyType DRE_GAIN2468 = new PropertyType() { Register = 142, Index = 0, Length = 16 };

        //144
        public PropertyType DRE_ON_THRESH = new PropertyType() { Register = 144, Index = 0, Length = 16 };

        //146
        public PropertyType DRE_OFF_THRESH = new PropertyType() { Register = 146, Index = 0, Length = 16 };

        //148
        public PropertyType DRE_FORCE_LEVEL = new PropertyType() { Register = 148, Index = 7, Length = 1 };
        /// <summary>
        /// DRE_DECAY_RATE takes bits 0–4 and DRE_FORCE_LEVEL takes bit 7, which leaves bits 5 and 6
        /// of register 148 without an entry.
        /// </summary>
        public PropertyType DRE_DECAY_RATE = new PropertyType() { Register = 148, Index = 0, Length = 5 };

        //149
        public PropertyType DC_OFFSET1357 = new PropertyType() { Register = 149, Index = 0, Length = 16 };

        //151
        public PropertyType DC_OFFSET2468 = new PropertyType() { Register = 151, Index = 0, Length = 16 };

        //153
        public PropertyType DC_RAMP_RATE = new PropertyType() { Register = 153, Index = 0, Length = 8 };

        //154
        public PropertyType GAIN_18DB_CH8 = new PropertyType() { Register = 154, Index = 7, Length = 1 };
        /// <summary>
        /// Register 154 uses the same parity grouping as 139: even channel 2m at bit 3 + m and odd
        /// channel 2m − 1 at bit m − 1. For CH6, m = 3, which gives bit 6.
        /// </summary>
        public PropertyType GAIN_18DB_CH6 = new PropertyType() { Register = 154, Index = 6, Length = 1 };
        public PropertyType GAIN_18DB_CH4 = new PropertyType() { Register = 154, Index = 5, Length = 1 };
        public PropertyType GAIN_18DB_CH2 = new PropertyType() { Register = 154, Index = 4, Length = 1 };
        public PropertyType GAIN_18DB_CH7 = new PropertyType() { Register = 154, Index = 3, Length = 1 };
        public PropertyType GAIN_18DB_CH5 = new PropertyType() { Register = 154, Index = 2, Length = 1 };
        public PropertyType GAIN_18DB_CH3 = new PropertyType() { Register = 154, Index = 1, Length = 1 };
        /// <summary>
        /// For CH1, m = 1, which gives bit 0. CH7 (m = 4) lands at bit 3.
        /// </summary>
        public PropertyType GAIN_18DB_CH1 = new PropertyType() { Register = 154, Index = 0, Length = 1 };

        //155
        public PropertyType SPDIF1_CS = new PropertyType() { Register = 155, Index = 0, Length = 40 };

        //160
        public PropertyType SPDIF2_CS = new PropertyType() { Register = 160, Index = 0, Length = 40 };
    }
}
