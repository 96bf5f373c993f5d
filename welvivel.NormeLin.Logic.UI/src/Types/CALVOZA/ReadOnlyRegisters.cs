/*
 * Lists the bit fields of the registers numbered 192 to 219, one public field per name, each a
 * PropertyType with a register number, a bit Index and a bit Length, so other code can refer to a
 * field by name instead of raw numbers. The class has no methods and no shared state, and every
 * instance builds its own PropertyType objects from these initializers. If Index is read as the
 * lowest bit and Length as the width, the fields in one register don't overlap. The gap to the
 * next register number equals the number of bytes up to that register's highest bit: 194 reaches
 * bit 15, so the next number is 196.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.CALVOZA
{
    /// <summary>
    /// Has only public, non-static field initializers, so each ReadOnlyRegisters carries its own
    /// set of PropertyType values, built when it is constructed.
    /// </summary>
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// Two bits from bit 0 of register 192; this field and the eight-bit EXP_INPUT_R in
        /// register 193 are each the only field of their register.
        /// </summary>
        public PropertyType CHIP_ID_R = new PropertyType() { Register = 192, Index = 0, Length = 2 };
        public PropertyType EXP_INPUT_R = new PropertyType() { Register = 193, Index = 0, Length = 8 };
        /// <summary>
        /// Register 194 is split into sixteen one-bit fields, one for each bit from 15 down to 0,
        /// listed highest bit first.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_STATE = new PropertyType() { Register = 194, Index = 15, Length = 1 };
        public PropertyType JDET_BD_COMP_STATE = new PropertyType() { Register = 194, Index = 14, Length = 1 };
        public PropertyType JDET_MD_COMP_STATE = new PropertyType() { Register = 194, Index = 13, Length = 1 };
        public PropertyType JDET_WU_DFF2_STATE = new PropertyType() { Register = 194, Index = 12, Length = 1 };
        public PropertyType JDET_WU_DFF1_STATE = new PropertyType() { Register = 194, Index = 11, Length = 1 };
        public PropertyType JDET_GND_COMP_STATE = new PropertyType() { Register = 194, Index = 10, Length = 1 };
        public PropertyType SS_FULL_RAMP_STATE = new PropertyType() { Register = 194, Index = 9, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_STATE = new PropertyType() { Register = 194, Index = 8, Length = 1 };
        public PropertyType DAC_DRE_DETECT1_STATE = new PropertyType() { Register = 194, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_STATE = new PropertyType() { Register = 194, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_STATE = new PropertyType() { Register = 194, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_STATE = new PropertyType() { Register = 194, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_STATE = new PropertyType() { Register = 194, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_STATE = new PropertyType() { Register = 194, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_STATE = new PropertyType() { Register = 194, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_STATE = new PropertyType() { Register = 194, Index = 0, Length = 1 };
        /// <summary>
        /// Register 196 repeats the sixteen names of 194 with a _SOURCE suffix at the same bit
        /// positions, so bit n of 196 pairs with bit n of 194; keep the two lists aligned when
        /// editing either.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_SOURCE = new PropertyType() { Register = 196, Index = 15, Length = 1 };
        public PropertyType JDET_BD_COMP_SOURCE = new PropertyType() { Register = 196, Index = 14, Length = 1 };
        public PropertyType JDET_MD_COMP_SOURCE = new PropertyType() { Register = 196, Index = 13, Length = 1 };
        public PropertyType JDET_WU_DFF2_SOURCE = new PropertyType() { Register = 196, Index = 12, Length = 1 };
        public PropertyType JDET_WU_DFF1_SOURCE = new PropertyType() { Register = 196, Index = 11, Length = 1 };
        public PropertyType JDET_GND_COMP_SOURCE = new PropertyType() { Register = 196, Index = 10, Length = 1 };
        public PropertyType SS_FULL_RAMP_SOURCE = new PropertyType() { Register = 196, Index = 9, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_SOURCE = new PropertyType() { Register = 196, Index = 8, Length = 1 };
        public PropertyType DAC_DRE_DETECT1_SOURCE = new PropertyType() { Register = 196, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_SOURCE = new PropertyType() { Register = 196, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_SOURCE = new PropertyType() { Register = 196, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_SOURCE = new PropertyType() { Register = 196, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_SOURCE = new PropertyType() { Register = 196, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_SOURCE = new PropertyType() { Register = 196, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_SOURCE = new PropertyType() { Register = 196, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_SOURCE = new PropertyType() { Register = 196, Index = 0, Length = 1 };
        /// <summary>
        /// Register 198 has twelve one-bit GPIO fields, with GPIO n at bit n−1. The top one, GPIO12
        /// at bit 11, takes the register past one byte, so the next entry is 200.
        /// </summary>
        public PropertyType GPIO12_I_R = new PropertyType() { Register = 198, Index = 11, Length = 1 };
        public PropertyType GPIO11_I_R = new PropertyType() { Register = 198, Index = 10, Length = 1 };
        public PropertyType GPIO10_I_R = new PropertyType() { Register = 198, Index = 9, Length = 1 };
        public PropertyType GPIO9_I_R = new PropertyType() { Register = 198, Index = 8, Length = 1 };
        public PropertyType GPIO8_I_R = new PropertyType() { Register = 198, Index = 7, Length = 1 };
        public PropertyType GPIO7_I_R = new PropertyType() { Register = 198, Index = 6, Length = 1 };
        public PropertyType GPIO6_I_R = new PropertyType() { Register = 198, Index = 5, Length = 1 };
        public PropertyType GPIO5_I_R = new PropertyType() { Register = 198, Index = 4, Length = 1 };
        public PropertyType GPIO4_I_R = new PropertyType() { Register = 198, Index = 3, Length = 1 };
        public PropertyType GPIO3_I_R = new PropertyType() { Register = 198, Index = 2, Length = 1 };
        public PropertyType GPIO2_I_R = new PropertyType() { Register = 198, Index = 1, Length = 1 };
        public PropertyType GPIO1_I_R = new PropertyType() { Register = 198, Index = 0, Length = 1 };
        /// <summary>
        /// Bits 3 to 0 of register 200: the left-channel pair is in bits 3–2 and the right-channel
        /// pair in bits 1–0.
        /// </summary>
        public PropertyType HPA_NLIMIT_READBACK_L = new PropertyType() { Register = 200, Index = 3, Length = 1 };
        public PropertyType HPA_PLIMIT_READBACK_L = new PropertyType() { Register = 200, Index = 2, Length = 1 };
        public PropertyType HPA_NLIMIT_READBACK_R = new PropertyType() { Register = 200, Index = 1, Length = 1 };
        public PropertyType HPA_PLIMIT_READBACK_R = new PropertyType() { Register = 200, Index = 0, Length = 1 };
        /// <summary>
        /// Register 201 fills bits 0 to 5: four OCP bits at 0–3 and the two INT_SOURCE bits at 4
        /// and 5.
        /// </summary>
        public PropertyType OCR_INT_SOURCE = new PropertyType() { Register = 201, Index = 5, Length = 1 };
        public PropertyType OCL_INT_SOURCE = new PropertyType() { Register = 201, Index = 4, Length = 1 };
        public PropertyType OCP_RN = new PropertyType() { Register = 201, Index = 3, Length = 1 };
        public PropertyType OCP_RP = new PropertyType() { Register = 201, Index = 2, Length = 1 };
        public PropertyType OCP_LN = new PropertyType() { Register = 201, Index = 1, Length = 1 };
        public PropertyType OCP_LP = new PropertyType() { Register = 201, Index = 0, Length = 1 };
        /// <summary>
        /// Register 202 packs bits 0 to 6: AUTOMUTE in bits 0–1 and VOL_MIN in bits 2–3 as two-bit
        /// fields, the ramp flags at 4 and 5, and DOP_VALID_READ at 6.
        /// </summary>
        public PropertyType DOP_VALID_READ = new PropertyType() { Register = 202, Index = 6, Length = 1 };
        public PropertyType SS_RAMPED_DOWN = new PropertyType() { Register = 202, Index = 5, Length = 1 };
        public PropertyType SS_RAMPED_UP = new PropertyType() { Register = 202, Index = 4, Length = 1 };
        public PropertyType VOL_MIN = new PropertyType() { Register = 202, Index = 2, Length = 2 };
        public PropertyType AUTOMUTE = new PropertyType() { Register = 202, Index = 0, Length = 2 };
        /// <summary>
        /// Bits 0 to 3 of register 203; each SELECT bit sits two places below the DETECT bit with
        /// the same number.
        /// </summary>
        public PropertyType DRE_DETECT2 = new PropertyType() { Register = 203, Index = 3, Length = 1 };
        public PropertyType DRE_DETECT1 = new PropertyType() { Register = 203, Index = 2, Length = 1 };
        public PropertyType DRE_SELECT2 = new PropertyType() { Register = 203, Index = 1, Length = 1 };
        public PropertyType DRE_SELECT1 = new PropertyType() { Register = 203, Index = 0, Length = 1 };
        /// <summary>
        /// The widest field here, 24 bits from bit 0 of register 204, spans three bytes, which is
        /// why the next register listed is 207.
        /// </summary>
        public PropertyType DATA_OUT_CHB = new PropertyType() { Register = 204, Index = 0, Length = 24 };
        /// <summary>
        /// Register 207 holds two six-bit fields, JDET_REF in bits 0–5 and JDET_REF_HOLD in bits
        /// 8–13, with JDET_TIP_COMP_R at bit 6; bit 7 has no field.
        /// </summary>
        public PropertyType JDET_REF_HOLD = new PropertyType() { Register = 207, Index = 8, Length = 6 };
        public PropertyType JDET_TIP_COMP_R = new PropertyType() { Register = 207, Index = 6, Length = 1 };
        public PropertyType JDET_REF = new PropertyType() { Register = 207, Index = 0, Length = 6 };
        /// <summary>
        /// Register 209 holds the five-bit VCO bias select in bits 0–4 and single bits at 6 and 7;
        /// bit 5 has no field.
        /// </summary>
        public PropertyType PLL_CP_PDB_READ = new PropertyType() { Register = 209, Index = 7, Length = 1 };
        public PropertyType PLL_VCO_PDB_READ = new PropertyType() { Register = 209, Index = 6, Length = 1 };
        public PropertyType PLL_VCO_BIAS_SEL_READ = new PropertyType() { Register = 209, Index = 0, Length = 5 };
        /// <summary>
        /// Register 210 reaches bit 23. It has two nine-bit dividers in bits 0–8 and 12–20, then
        /// single bits at 22 and 23, so it spans three bytes and the next entry is 213.
        /// </summary>
        public PropertyType PLL_BYPASS_READ = new PropertyType() { Register = 210, Index = 23, Length = 1 };
        public PropertyType PLL_LOW_BW_READ = new PropertyType() { Register = 210, Index = 22, Length = 1 };
        public PropertyType PLL_CLK_IN_DIV_READ = new PropertyType() { Register = 210, Index = 12, Length = 9 };
        public PropertyType PLL_CLK_FB_DIV_READ = new PropertyType() { Register = 210, Index = 0, Length = 9 };
        /// <summary>
        /// Three two-bit fields in register 213, at bits 9–10, 12–13 and 14–15.
        /// </summary>
        public PropertyType PLL_PFD_DELAY_SEL_READ = new PropertyType() { Register = 213, Index = 14, Length = 2 };
        public PropertyType PLL_SEL_CLK_IN_READ = new PropertyType() { Register = 213, Index = 12, Length = 2 };
        public PropertyType PLL_CP_BIAS_SEL_READ = new PropertyType() { Register = 213, Index = 9, Length = 2 };
        /// <summary>
        /// Six one-bit fields, bits 5 down to 0 of register 215.
        /// </summary>
        public PropertyType CLK_48M_ENB_SOF_DECODER_READ = new PropertyType() { Register = 215, Index = 5, Length = 1 };
        public PropertyType CLK_48M_ENB_LOCK_READ = new PropertyType() { Register = 215, Index = 4, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_VCO_DIV4_READ = new PropertyType() { Register = 215, Index = 3, Length = 1 };
        public PropertyType CLK_48M_ENB_CLOCK_SMOOTH_READ = new PropertyType() { Register = 215, Index = 2, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_IFLOCK_READ = new PropertyType() { Register = 215, Index = 1, Length = 1 };
        public PropertyType CLK_48M_ENB_BOUNDS_READ = new PropertyType() { Register = 215, Index = 0, Length = 1 };
        /// <summary>
        /// Register 216 mixes single bits at 0, 1, 2 and 7 with the two-bit CLK_SEL in bits 5–6;
        /// bits 3 and 4 have no field.
        /// </summary>
        public PropertyType CLK_48M_CLK_SEL_FORCE_READ = new PropertyType() { Register = 216, Index = 7, Length = 1 };
        public PropertyType CLK_48M_CLK_SEL_READ = new PropertyType() { Register = 216, Index = 5, Length = 2 };
        public PropertyType CLK_48M_GPIO_SDB_READ = new PropertyType() { Register = 216, Index = 2, Length = 1 };
        public PropertyType CLK_48M_LOOPBACK_READ = new PropertyType() { Register = 216, Index = 1, Length = 1 };
        public PropertyType CLK_48M_USE_CLK_EXT_REF_READ = new PropertyType() { Register = 216, Index = 0, Length = 1 };
        /// <summary>
        /// A 16-bit count from bit 0 of register 217 spans two bytes, so the next entry, the
        /// one-bit lock flag, is at 219.
        /// </summary>
        public PropertyType CLK_48M_VCO_COUNT = new PropertyType() { Register = 217, Index = 0, Length = 16 };
        public PropertyType CLK_48M_IF_LOCKED = new PropertyType() { Register = 219, Index = 0, Length = 1 };
    }
}
