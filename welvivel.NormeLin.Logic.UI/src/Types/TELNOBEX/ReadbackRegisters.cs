/*
 * Describes a second set of bit fields, at addresses 0xE0 to 0xFB, above every address used in
 * DACRegisters, each again given as a register address, a lowest-bit Index and a bit Length.
 * Per-channel flags follow one rule, channel n at bit n−1, so CH8 sits at bit 7 and CH1 at bit 0.
 * The interrupt state registers 0xE5–0xE9 and the interrupt source registers 0xEA–0xEE share one
 * layout, with each source address equal to its state address plus 5. For example, VOL_MIN state
 * is at 0xE5 and VOL_MIN source is at 0xEA, while DOP_VALID state is at 0xE8 bit 0 and DOP_VALID
 * source is at 0xED bit 0.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    /// <summary>
    /// Like DACRegisters, this class has only public instance fields, so each instance carries its
    /// own PropertyType set. The declaration order groups fields by kind rather than by address.
    /// For example, 0xE9 is listed before 0xE8, and both interrupt groups then run downward from
    /// 0xE8 to 0xE5 and from 0xED to 0xEA. Anything that needs the fields in address order has to
    /// sort them rather than rely on the listing.
    /// </summary>
    public class ReadbackRegisters
    {
        /// <summary>
        /// Two fields can cover the same bits: GPIO_I_READ spans all eight bits of 0xF0, while
        /// GPIO_I_READ_1 to GPIO_I_READ_8 each take one bit, with the suffix one above the bit
        /// number (GPIO_I_READ_3 is bit 2). Multi-byte entries leave their following addresses
        /// unused. REV_ID is 16 bits at 0xE2, so the next field sits at 0xE4, and PROG_COEFF_OUT is
        /// 24 bits at 0xF6, so the next one is at 0xF9. In 0xF5 the four-bit DOP_VALID spans bits
        /// 2–5, between TDM_DATA_VALID at bit 6 and the two-bit INPUT_SELECT_OVERRIDE at bits 0–1.
        /// </summary>
        public PropertyType MODES = new PropertyType() { Register = 0xE0, Index = 2, Length = 2 },
              ADDR1 = new PropertyType() { Register = 0xE0, Index = 1, Length = 1 },
              ADDR0 = new PropertyType() { Register = 0xE0, Index = 0, Length = 1 },
              CHIP_ID = new PropertyType() { Register = 0xE1, Index = 0, Length = 8 },
              REV_ID = new PropertyType() { Register = 0xE2, Index = 0, Length = 16 },
              EXP_INPUT = new PropertyType() { Register = 0xE4, Index = 0, Length = 8 },
              SRC_LOCKED_INTERRUPT_STATE = new PropertyType() { Register = 0xE9, Index = 0, Length = 1 },
              INPUT_SELECT_OVERRIDE_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 6, Length = 2 },
              TDM_DATA_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 5, Length = 1 },
              MQA_AUTH_TRUE_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 4, Length = 1 },
              MQA_AUTH_STATE_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 2, Length = 2 },
              BCK_WS_FAIL_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 1, Length = 1 },
              DOP_VALID_INTERRUPT_STATE = new PropertyType() { Register = 0xE8, Index = 0, Length = 1 },

              SS_FULL_RAMP_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 7, Length = 1 },
              SS_FULL_RAMP_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 6, Length = 1 },
              SS_FULL_RAMP_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 5, Length = 1 },
              SS_FULL_RAMP_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 4, Length = 1 },
              SS_FULL_RAMP_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 3, Length = 1 },
              SS_FULL_RAMP_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 2, Length = 1 },
              SS_FULL_RAMP_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 1, Length = 1 },
              SS_FULL_RAMP_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE7, Index = 0, Length = 1 },

              AUTOMUTE_FLAG_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 7, Length = 1 },
              AUTOMUTE_FLAG_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 6, Length = 1 },
              AUTOMUTE_FLAG_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 5, Length = 1 },
              AUTOMUTE_FLAG_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 4, Length = 1 },
              AUTOMUTE_FLAG_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 3, Length = 1 },
              AUTOMUTE_FLAG_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 2, Length = 1 },
              AUTOMUTE_FLAG_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 1, Length = 1 },
              AUTOMUTE_FLAG_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE6, Index = 0, Length = 1 },

              VOL_MIN_CH8_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 7, Length = 1 },
              VOL_MIN_CH7_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 6, Length = 1 },
              VOL_MIN_CH6_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 5, Length = 1 },
              VOL_MIN_CH5_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 4, Length = 1 },
              VOL_MIN_CH4_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 3, Length = 1 },
              VOL_MIN_CH3_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 2, Length = 1 },
              VOL_MIN_CH2_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 1, Length = 1 },
              VOL_MIN_CH1_INTERRUPT_STATE = new PropertyType() { Register = 0xE5, Index = 0, Length = 1 },

              SRC_LOCKED_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEE, Index = 0, Length = 1 },
              INPUT_SELECT_OVERRIDE_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 6, Length = 2 },
              TDM_DATA_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 5, Length = 1 },
              MQA_AUTH_TRUE_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 4, Length = 1 },
              MQA_AUTH_STATE_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 2, Length = 2 },
              BCK_WS_FAIL_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 1, Length = 1 },
              DOP_VALID_INTERRUPT_SOURCE = new PropertyType() { Register = 0xED, Index = 0, Length = 1 },

              SS_FULL_RAMP_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 7, Length = 1 },
              SS_FULL_RAMP_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 6, Length = 1 },
              SS_FULL_RAMP_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 5, Length = 1 },
              SS_FULL_RAMP_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 4, Length = 1 },
              SS_FULL_RAMP_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 3, Length = 1 },
              SS_FULL_RAMP_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 2, Length = 1 },
              SS_FULL_RAMP_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 1, Length = 1 },
              SS_FULL_RAMP_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEC, Index = 0, Length = 1 },

              AUTOMUTE_FLAG_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 7, Length = 1 },
              AUTOMUTE_FLAG_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 6, Length = 1 },
              AUTOMUTE_FLAG_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 5, Length = 1 },
              AUTOMUTE_FLAG_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 4, Length = 1 },
              AUTOMUTE_FLAG_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 3, Length = 1 },
              AUTOMUTE_FLAG_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 2, Length = 1 },
              AUTOMUTE_FLAG_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 1, Length = 1 },
              AUTOMUTE_FLAG_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEB, Index = 0, Length = 1 },

              VOL_MIN_CH8_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 7, Length = 1 },
              VOL_MIN_CH7_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 6, Length = 1 },
              VOL_MIN_CH6_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 5, Length = 1 },
              VOL_MIN_CH5_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 4, Length = 1 },
              VOL_MIN_CH4_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 3, Length = 1 },
              VOL_MIN_CH3_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 2, Length = 1 },
              VOL_MIN_CH2_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 1, Length = 1 },
              VOL_MIN_CH1_INTERRUPT_SOURCE = new PropertyType() { Register = 0xEA, Index = 0, Length = 1 },

              RATIO_VALID = new PropertyType() { Register = 0xEF, Index = 7, Length = 1 },
              IDAC_DIV_HALF_REG = new PropertyType() { Register = 0xEF, Index = 6, Length = 1 },
              IDAC_DIV_REG = new PropertyType() { Register = 0xEF, Index = 0, Length = 6 },
              GPIO_I_READ = new PropertyType() { Register = 0xF0, Index = 0, Length = 8 },
              GPIO_I_READ_1 = new PropertyType() { Register = 0xF0, Index = 0, Length = 1 },
              GPIO_I_READ_2 = new PropertyType() { Register = 0xF0, Index = 1, Length = 1 },
              GPIO_I_READ_3 = new PropertyType() { Register = 0xF0, Index = 2, Length = 1 },
              GPIO_I_READ_4 = new PropertyType() { Register = 0xF0, Index = 3, Length = 1 },
              GPIO_I_READ_5 = new PropertyType() { Register = 0xF0, Index = 4, Length = 1 },
              GPIO_I_READ_6 = new PropertyType() { Register = 0xF0, Index = 5, Length = 1 },
              GPIO_I_READ_7 = new PropertyType() { Register = 0xF0, Index = 6, Length = 1 },
              GPIO_I_READ_8 = new PropertyType() { Register = 0xF0, Index = 7, Length = 1 },

              VOL_MIN_CH8 = new PropertyType() { Register = 0xF1, Index = 7, Length = 1 },
              VOL_MIN_CH7 = new PropertyType() { Register = 0xF1, Index = 6, Length = 1 },
              VOL_MIN_CH6 = new PropertyType() { Register = 0xF1, Index = 5, Length = 1 },
              VOL_MIN_CH5 = new PropertyType() { Register = 0xF1, Index = 4, Length = 1 },
              VOL_MIN_CH4 = new PropertyType() { Register = 0xF1, Index = 3, Length = 1 },
              VOL_MIN_CH3 = new PropertyType() { Register = 0xF1, Index = 2, Length = 1 },
              VOL_MIN_CH2 = new PropertyType() { Register = 0xF1, Index = 1, Length = 1 },
              VOL_MIN_CH1 = new PropertyType() { Register = 0xF1, Index = 0, Length = 1 },

              AUTOMUTE_CH8 = new PropertyType() { Register = 0xF2, Index = 7, Length = 1 },
              AUTOMUTE_CH7 = new PropertyType() { Register = 0xF2, Index = 6, Length = 1 },
              AUTOMUTE_CH6 = new PropertyType() { Register = 0xF2, Index = 5, Length = 1 },
              AUTOMUTE_CH5 = new PropertyType() { Register = 0xF2, Index = 4, Length = 1 },
              AUTOMUTE_CH4 = new PropertyType() { Register = 0xF2, Index = 3, Length = 1 },
              AUTOMUTE_CH3 = new PropertyType() { Register = 0xF2, Index = 2, Length = 1 },
              AUTOMUTE_CH2 = new PropertyType() { Register = 0xF2, Index = 1, Length = 1 },
              AUTOMUTE_CH1 = new PropertyType() { Register = 0xF2, Index = 0, Length = 1 },

              SS_RAMP_UP_CH8 = new PropertyType() { Register = 0xF3, Index = 7, Length = 1 },
              SS_RAMP_UP_CH7 = new PropertyType() { Register = 0xF3, Index = 6, Length = 1 },
              SS_RAMP_UP_CH6 = new PropertyType() { Register = 0xF3, Index = 5, Length = 1 },
              SS_RAMP_UP_CH5 = new PropertyType() { Register = 0xF3, Index = 4, Length = 1 },
              SS_RAMP_UP_CH4 = new PropertyType() { Register = 0xF3, Index = 3, Length = 1 },
              SS_RAMP_UP_CH3 = new PropertyType() { Register = 0xF3, Index = 2, Length = 1 },
              SS_RAMP_UP_CH2 = new PropertyType() { Register = 0xF3, Index = 1, Length = 1 },
              SS_RAMP_UP_CH1 = new PropertyType() { Register = 0xF3, Index = 0, Length = 1 },

              SS_RAMP_DOWN_CH8 = new PropertyType() { Register = 0xF4, Index = 7, Length = 1 },
              SS_RAMP_DOWN_CH7 = new PropertyType() { Register = 0xF4, Index = 6, Length = 1 },
              SS_RAMP_DOWN_CH6 = new PropertyType() { Register = 0xF4, Index = 5, Length = 1 },
              SS_RAMP_DOWN_CH5 = new PropertyType() { Register = 0xF4, Index = 4, Length = 1 },
              SS_RAMP_DOWN_CH4 = new PropertyType() { Register = 0xF4, Index = 3, Length = 1 },
              SS_RAMP_DOWN_CH3 = new PropertyType() { Register = 0xF4, Index = 2, Length = 1 },
              SS_RAMP_DOWN_CH2 = new PropertyType() { Register = 0xF4, Index = 1, Length = 1 },
              SS_RAMP_DOWN_CH1 = new PropertyType() { Register = 0xF4, Index = 0, Length = 1 },

              SPDIF_VALID = new PropertyType() { Register = 0xF5, Index = 7, Length = 1 },
              TDM_DATA_VALID = new PropertyType() { Register = 0xF5, Index = 6, Length = 1 },
              DOP_VALID = new PropertyType() { Register = 0xF5, Index = 2, Length = 4 },
              INPUT_SELECT_OVERRIDE = new PropertyType() { Register = 0xF5, Index = 0, Length = 2 },
              PROG_COEFF_OUT = new PropertyType() { Register = 0xF6, Index = 0, Length = 24 },

              SRC_LOCKED = new PropertyType() { Register = 0xF9, Index = 2, Length = 1 },
              MQB_AUTH_STATE = new PropertyType() { Register = 0xF9, Index = 0, Length = 2 },
              MQB_PAYLOAD_READ = new PropertyType() { Register = 0xFA, Index = 0, Length = 8 },
              SPDIF_DATA_READ = new PropertyType() { Register = 0xFB, Index = 0, Length = 8 };
    }
}
