/*
 * Maps status and identification values at register addresses 0xE0 to 0xF2, each as a PropertyType
 * with Register, Index and Length. Several addresses are treated as multi-byte words: REV_ID is 16
 * bits at 0xE2, the interrupt fields at 0xE5 and 0xE7 reach Index 15, and the counter group at
 * 0xE9 reaches Index 31. Each of these is followed by an address that skips the bytes it occupies.
 * The interrupt block is declared twice with the same layout, at 0xE5 and at 0xE7, so each event
 * name sits at the same Index in both words.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// Bit 7 of 0xE0 has no field; MODES below takes bits 3–4 (mask 0x18).
        /// </summary>
        public PropertyType F1_DRE_ALL_MODES = new PropertyType
        {
            Register = 0xE0,
            Index = 6,
            Length = 1
        };
        public PropertyType F1 = new PropertyType
        {
            Register = 0xE0,
            Index = 5,
            Length = 1
        };
        public PropertyType MODES = new PropertyType
        {
            Register = 0xE0,
            Index = 3,
            Length = 2
        };
        public PropertyType ADDR1 = new PropertyType
        {
            Register = 0xE0,
            Index = 2,
            Length = 1
        };
        public PropertyType ADDR0 = new PropertyType
        {
            Register = 0xE0,
            Index = 1,
            Length = 1
        };
        /// <summary>
        /// Lowest bit of 0xE0. A separate PLL_LOCKED_INTERRUPT_STATE sits at bit 9 of the 0xE5
        /// word.
        /// </summary>
        public PropertyType PLL_LOCKED = new PropertyType
        {
            Register = 0xE0,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// A full byte at 0xE1.
        /// </summary>
        public PropertyType CHIP_ID = new PropertyType
        {
            Register = 0xE1,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// Spans 16 bits over 0xE2 and 0xE3; EXP_INPUT follows at 0xE4.
        /// </summary>
        public PropertyType REV_ID = new PropertyType
        {
            Register = 0xE2,
            Index = 0,
            Length = 16
        };
        public PropertyType EXP_INPUT = new PropertyType
        {
            Register = 0xE4,
            Index = 0,
            Length = 8
        };
        /// <summary>
        /// Bits 14–15 of the 16-bit word at 0xE5, values 0 to 3. The other fourteen entries are
        /// single bits from 13 down to 0, so the word is fully declared.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 14,
            Length = 2
        };
        public PropertyType TDM_DATA_VALID_FLAG_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 13,
            Length = 1
        };
        public PropertyType CLK_AVALID_FLAG_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 12,
            Length = 1
        };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 11,
            Length = 1
        };
        public PropertyType BCK_WS_FAILED_FLAG_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 10,
            Length = 1
        };
        public PropertyType PLL_LOCKED_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 9,
            Length = 1
        };
        public PropertyType DOP_VALID_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 8,
            Length = 1
        };
        /// <summary>
        /// From here down, per-channel events come in pairs, with channel 2 one bit above channel
        /// 1.
        /// </summary>
        public PropertyType SOFT_RAMP_CH2_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 7,
            Length = 1
        };
        public PropertyType SOFT_RAMP_CH1_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 6,
            Length = 1
        };
        public PropertyType DRE_CH2_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 5,
            Length = 1
        };
        public PropertyType DRE_CH1_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 4,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH2_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 3,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH1_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 2,
            Length = 1
        };
        public PropertyType VOL_MIN_CH2_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 1,
            Length = 1
        };
        public PropertyType VOL_MIN_CH1_INTERRUPT_STATE = new PropertyType
        {
            Register = 0xE5,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// Mirrors the 0xE5 layout at 0xE7, with identical Index and Length for each event name.
        /// Code that decodes one word can decode the other by changing only the address.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 14,
            Length = 2
        };
        public PropertyType TDM_DATA_VALID_FLAG_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 13,
            Length = 1
        };
        public PropertyType CLK_AVALID_FLAG_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 12,
            Length = 1
        };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 11,
            Length = 1
        };
        public PropertyType BCK_WS_FAILED_FLAG_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 10,
            Length = 1
        };
        public PropertyType PLL_LOCKED_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 9,
            Length = 1
        };
        public PropertyType DOP_VALID_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 8,
            Length = 1
        };
        public PropertyType SOFT_RAMP_CH2_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 7,
            Length = 1
        };
        public PropertyType SOFT_RAMP_CH1_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 6,
            Length = 1
        };
        public PropertyType DRE_CH2_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 5,
            Length = 1
        };
        public PropertyType DRE_CH1_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 4,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH2_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 3,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH1_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 2,
            Length = 1
        };
        public PropertyType VOL_MIN_CH2_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 1,
            Length = 1
        };
        public PropertyType VOL_MIN_CH1_INTERRUPT_SOURCE = new PropertyType
        {
            Register = 0xE7,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// 0xE9 is handled as a 32-bit word across 0xE9 to 0xEC; the next entry is at 0xED.
        /// </summary>
        public PropertyType RWS_REF_CNT_FULL = new PropertyType
        {
            Register = 0xE9,
            Index = 31,
            Length = 1
        };
        public PropertyType RWS_REF_CNT_OVERFLOW = new PropertyType
        {
            Register = 0xE9,
            Index = 30,
            Length = 1
        };
        public PropertyType FB_DIV_NEW_ERROR = new PropertyType
        {
            Register = 0xE9,
            Index = 29,
            Length = 1
        };
        /// <summary>
        /// Twenty-seven bits, 0–26, raw values 0 to 134,217,727. Bits 27 and 28 have no field, so
        /// the three flags above start at 29.
        /// </summary>
        public PropertyType RWS_REF_CNT = new PropertyType
        {
            Register = 0xE9,
            Index = 0,
            Length = 27
        };
        /// <summary>
        /// 0xED holds five three-bit state fields stacked from bit 0 up: CP_STATE at 0–2,
        /// AMP_STATE_CH1 at 3–5, AMP_STATE_CH2 at 6–8, DAC_STATE_CH1 at 9–11 and DAC_STATE_CH2 at
        /// 12–14. Bit 15 has no field.
        /// </summary>
        public PropertyType DAC_STATE_CH2 = new PropertyType
        {
            Register = 0xED,
            Index = 12,
            Length = 3
        };
        public PropertyType DAC_STATE_CH1 = new PropertyType
        {
            Register = 0xED,
            Index = 9,
            Length = 3
        };
        public PropertyType AMP_STATE_CH2 = new PropertyType
        {
            Register = 0xED,
            Index = 6,
            Length = 3
        };
        public PropertyType AMP_STATE_CH1 = new PropertyType
        {
            Register = 0xED,
            Index = 3,
            Length = 3
        };
        public PropertyType CP_STATE = new PropertyType
        {
            Register = 0xED,
            Index = 0,
            Length = 3
        };
        public PropertyType RATIO_VALID = new PropertyType
        {
            Register = 0xEF,
            Index = 7,
            Length = 1
        };
        public PropertyType IDAC_DIV_HALF_REG = new PropertyType
        {
            Register = 0xEF,
            Index = 6,
            Length = 1
        };
        /// <summary>
        /// Six bits, 0–5 of 0xEF, raw values 0 to 63, under two single-bit flags.
        /// </summary>
        public PropertyType IDAC_DIV_REG = new PropertyType
        {
            Register = 0xEF,
            Index = 0,
            Length = 6
        };
        /// <summary>
        /// High nibble of 0xF0, values 0 to 15. Bits 1–3 have no field, and GPIO1_I_READ is bit 0.
        /// </summary>
        public PropertyType AUTO_CH_NUM = new PropertyType
        {
            Register = 0xF0,
            Index = 4,
            Length = 4
        };
        public PropertyType GPIO1_I_READ = new PropertyType
        {
            Register = 0xF0,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// 0xF1 is eight single-bit flags. AUTOMUTE and VOL_MIN sit at the same bit positions (3
        /// down to 0) as their counterparts in the 0xE5 and 0xE7 words.
        /// </summary>
        public PropertyType SS_RAMP_DOWN_CH2 = new PropertyType
        {
            Register = 0xF1,
            Index = 7,
            Length = 1
        };
        public PropertyType SS_RAMP_DOWN_CH1 = new PropertyType
        {
            Register = 0xF1,
            Index = 6,
            Length = 1
        };
        public PropertyType SS_RAMP_UP_CH2 = new PropertyType
        {
            Register = 0xF1,
            Index = 5,
            Length = 1
        };
        public PropertyType SS_RAMP_UP_CH1 = new PropertyType
        {
            Register = 0xF1,
            Index = 4,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH2 = new PropertyType
        {
            Register = 0xF1,
            Index = 3,
            Length = 1
        };
        public PropertyType AUTOMUTE_CH1 = new PropertyType
        {
            Register = 0xF1,
            Index = 2,
            Length = 1
        };
        public PropertyType VOL_MIN_CH2 = new PropertyType
        {
            Register = 0xF1,
            Index = 1,
            Length = 1
        };
        public PropertyType VOL_MIN_CH1 = new PropertyType
        {
            Register = 0xF1,
            Index = 0,
            Length = 1
        };
        public PropertyType TDM_DATA_VALID = new PropertyType
        {
            Register = 0xF2,
            Index = 7,
            Length = 1
        };
        public PropertyType DOP_VALID = new PropertyType
        {
            Register = 0xF2,
            Index = 6,
            Length = 1
        };
        /// <summary>
        /// Bits 4–5 of 0xF2, mask 0x30, values 0 to 3; with the single bits around it, the byte is
        /// fully declared.
        /// </summary>
        public PropertyType INPUT_SELECT_OVERRIDE = new PropertyType
        {
            Register = 0xF2,
            Index = 4,
            Length = 2
        };
        public PropertyType DRE_DETECT_CH2 = new PropertyType
        {
            Register = 0xF2,
            Index = 3,
            Length = 1
        };
        public PropertyType DRE_DETECT_CH1 = new PropertyType
        {
            Register = 0xF2,
            Index = 2,
            Length = 1
        };
        public PropertyType DRE_SELECT_CH2 = new PropertyType
        {
            Register = 0xF2,
            Index = 1,
            Length = 1
        };
        public PropertyType DRE_SELECT_CH1 = new PropertyType
        {
            Register = 0xF2,
            Index = 0,
            Length = 1
        };
    }
}
