/*
 * Describes the bit fields of registers 0 to 27 in four classes: system and clock setup, GPIO
 * setup with interrupt mask and clear bits, class G control, and amplifier settings. Each field is
 * a PropertyType giving a register number, a bit Index and a bit Length. The classes have no
 * methods or shared state, and every instance builds its own objects. If Index is read as the
 * lowest bit and Length as the width, fields in one register don't overlap. The numbering skips
 * ahead by the bytes a register's highest bit spans, so 2, 13, 15 and 17, which reach past bit 7,
 * are each followed by a gap of two.
 */
namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Fields for registers 0 to 5, listed highest bit first within each register.
    /// </summary>
    public class SystemRegisters
    {
        /// <summary>
        /// OSC_DRV takes bits 4–7 of register 0, and the four one-bit flags after it fill bits 3 to
        /// 0, covering the whole byte.
        /// </summary>
        public PropertyType OSC_DRV = new PropertyType() { Register = 0, Index = 4, Length = 4 };
        public PropertyType DVDD_SHUNT_EN = new PropertyType() { Register = 0, Index = 3, Length = 1 };
        public PropertyType DVDD_SEL1V = new PropertyType() { Register = 0, Index = 2, Length = 1 };
        public PropertyType PD_XOSC = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 0, Length = 1 };

        /// <summary>
        /// The only field listed for register 1, at bit 0.
        /// </summary>
        public PropertyType MICBIAS_SHUNT = new PropertyType() { Register = 1, Index = 0, Length = 1 };

        /// <summary>
        /// Fourteen wake-enable bits in register 2, with GPIO n at bit n−1. Reaching bit 13 makes
        /// this register two bytes wide, so the next number used is 4.
        /// </summary>
        public PropertyType GPIO14_WK_EN = new PropertyType() { Register = 2, Index = 13, Length = 1 };
        public PropertyType GPIO13_WK_EN = new PropertyType() { Register = 2, Index = 12, Length = 1 };
        public PropertyType GPIO12_WK_EN = new PropertyType() { Register = 2, Index = 11, Length = 1 };
        public PropertyType GPIO11_WK_EN = new PropertyType() { Register = 2, Index = 10, Length = 1 };
        public PropertyType GPIO10_WK_EN = new PropertyType() { Register = 2, Index = 9, Length = 1 };
        public PropertyType GPIO9_WK_EN = new PropertyType() { Register = 2, Index = 8, Length = 1 };
        public PropertyType GPIO8_WK_EN = new PropertyType() { Register = 2, Index = 7, Length = 1 };
        public PropertyType GPIO7_WK_EN = new PropertyType() { Register = 2, Index = 6, Length = 1 };
        public PropertyType GPIO6_WK_EN = new PropertyType() { Register = 2, Index = 5, Length = 1 };
        public PropertyType GPIO5_WK_EN = new PropertyType() { Register = 2, Index = 4, Length = 1 };
        public PropertyType GPIO4_WK_EN = new PropertyType() { Register = 2, Index = 3, Length = 1 };
        public PropertyType GPIO3_WK_EN = new PropertyType() { Register = 2, Index = 2, Length = 1 };
        public PropertyType GPIO2_WK_EN = new PropertyType() { Register = 2, Index = 1, Length = 1 };
        public PropertyType GPIO1_WK_EN = new PropertyType() { Register = 2, Index = 0, Length = 1 };

        /// <summary>
        /// DAC_CLKIN_SEL is two bits at 6–7, above the two one-bit clock enables at 5 and 4; bits 0
        /// to 3 of register 4 have no field.
        /// </summary>
        public PropertyType DAC_CLKIN_SEL = new PropertyType() { Register = 4, Index = 6, Length = 2 };
        public PropertyType DAC_CLKIN_EN = new PropertyType() { Register = 4, Index = 5, Length = 1 };
        public PropertyType ADC_CLKIN_EN = new PropertyType() { Register = 4, Index = 4, Length = 1 };

        /// <summary>
        /// ACLK2_IN_SEL and ACLK1_IN_SEL sit at bits 3 and 2 of register 5, and MCU_CONFIGURE_PLL
        /// below shares that register at bit 0, leaving bit 1 without a field.
        /// </summary>
        public PropertyType ACLK2_IN_SEL = new PropertyType() { Register = 5, Index = 3, Length = 1 };
        public PropertyType ACLK1_IN_SEL = new PropertyType() { Register = 5, Index = 2, Length = 1 };

        public PropertyType MCU_CONFIGURE_PLL = new PropertyType() { Register = 5, Index = 0, Length = 1 };


    }

    /// <summary>
    /// GPIO configuration, inversion, and interrupt mask and clear bits for registers 6 to 17.
    /// </summary>
    public class GPIORegisters
    {
        /// <summary>
        /// Registers 6 to 12 each hold two four-bit configuration fields: the even-numbered GPIO in
        /// bits 4–7 and the odd one below it in bits 0–3. GPIO n sits in register 6 + (n − 1) / 2
        /// using integer division, so GPIO9 gives 6 + 4 = 10 and GPIO14 gives 6 + 6 = 12.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType() { Register = 6, Index = 4, Length = 4 };
        public PropertyType GPIO1_CFG = new PropertyType() { Register = 6, Index = 0, Length = 4 };

        public PropertyType GPIO4_CFG = new PropertyType() { Register = 7, Index = 4, Length = 4 };
        public PropertyType GPIO3_CFG = new PropertyType() { Register = 7, Index = 0, Length = 4 };

        public PropertyType GPIO6_CFG = new PropertyType() { Register = 8, Index = 4, Length = 4 };
        public PropertyType GPIO5_CFG = new PropertyType() { Register = 8, Index = 0, Length = 4 };

        public PropertyType GPIO8_CFG = new PropertyType() { Register = 9, Index = 4, Length = 4 };
        public PropertyType GPIO7_CFG = new PropertyType() { Register = 9, Index = 0, Length = 4 };

        public PropertyType GPIO10_CFG = new PropertyType() { Register = 10, Index = 4, Length = 4 };
        public PropertyType GPIO9_CFG = new PropertyType() { Register = 10, Index = 0, Length = 4 };

        public PropertyType GPIO12_CFG = new PropertyType() { Register = 11, Index = 4, Length = 4 };
        public PropertyType GPIO11_CFG = new PropertyType() { Register = 11, Index = 0, Length = 4 };

        public PropertyType GPIO14_CFG = new PropertyType() { Register = 12, Index = 4, Length = 4 };
        public PropertyType GPIO13_CFG = new PropertyType() { Register = 12, Index = 0, Length = 4 };

        /// <summary>
        /// Register 13 has the interrupt enable alone at bit 15 and one invert bit per GPIO, with
        /// GPIO n at bit n−1 up to bit 13; bit 14 has no field.
        /// </summary>
        public PropertyType GPIO_INTERRUPT_ENABLE = new PropertyType() { Register = 13, Index = 15, Length = 1 };
        public PropertyType INVERT_GPIO_14 = new PropertyType() { Register = 13, Index = 13, Length = 1 };
        public PropertyType INVERT_GPIO_13 = new PropertyType() { Register = 13, Index = 12, Length = 1 };
        public PropertyType INVERT_GPIO_12 = new PropertyType() { Register = 13, Index = 11, Length = 1 };
        public PropertyType INVERT_GPIO_11 = new PropertyType() { Register = 13, Index = 10, Length = 1 };
        public PropertyType INVERT_GPIO_10 = new PropertyType() { Register = 13, Index = 9, Length = 1 };
        public PropertyType INVERT_GPIO_9 = new PropertyType() { Register = 13, Index = 8, Length = 1 };
        public PropertyType INVERT_GPIO_8 = new PropertyType() { Register = 13, Index = 7, Length = 1 };
        public PropertyType INVERT_GPIO_7 = new PropertyType() { Register = 13, Index = 6, Length = 1 };
        public PropertyType INVERT_GPIO_6 = new PropertyType() { Register = 13, Index = 5, Length = 1 };
        public PropertyType INVERT_GPIO_5 = new PropertyType() { Register = 13, Index = 4, Length = 1 };
        public PropertyType INVERT_GPIO_4 = new PropertyType() { Register = 13, Index = 3, Length = 1 };
        public PropertyType INVERT_GPIO_3 = new PropertyType() { Register = 13, Index = 2, Length = 1 };
        public PropertyType INVERT_GPIO_2 = new PropertyType() { Register = 13, Index = 1, Length = 1 };
        public PropertyType INVERT_GPIO_1 = new PropertyType() { Register = 13, Index = 0, Length = 1 };

        /// <summary>
        /// Register 15 lists fifteen one-bit IM_ fields at bits 15 to 8 and 6 to 0; bit 7 has no
        /// field.
        /// </summary>
        public PropertyType IM_JDET_RAMP_MIN_OUT = new PropertyType() { Register = 15, Index = 15, Length = 1 };
        public PropertyType IM_JDET_RAMP_MAXED = new PropertyType() { Register = 15, Index = 14, Length = 1 };
        public PropertyType IM_JDET_BD_COMP_R = new PropertyType() { Register = 15, Index = 13, Length = 1 };
        public PropertyType IM_JDET_BM_COMP_R = new PropertyType() { Register = 15, Index = 12, Length = 1 };
        public PropertyType IM_JDET_IMP_COMP_R = new PropertyType() { Register = 15, Index = 11, Length = 1 };
        public PropertyType IM_JDET_COMP1_R1 = new PropertyType() { Register = 15, Index = 10, Length = 1 };
        public PropertyType IM_JDET_COMP1_R0 = new PropertyType() { Register = 15, Index = 9, Length = 1 };
        public PropertyType IM_JDET_COMP2_R = new PropertyType() { Register = 15, Index = 8, Length = 1 };
        public PropertyType IM_DAC_CLKEN_1FS = new PropertyType() { Register = 15, Index = 6, Length = 1 };
        public PropertyType IM_AUX_MIX_CLKEN_1FS = new PropertyType() { Register = 15, Index = 5, Length = 1 };
        public PropertyType IM_MCU = new PropertyType() { Register = 15, Index = 4, Length = 1 };
        public PropertyType IM_AUTOMUTE_STATUS_CH2 = new PropertyType() { Register = 15, Index = 3, Length = 1 };
        public PropertyType IM_AUTOMUTE_STATUS_CH1 = new PropertyType() { Register = 15, Index = 2, Length = 1 };
        public PropertyType IM_SOFT_START_DONE = new PropertyType() { Register = 15, Index = 1, Length = 1 };
        public PropertyType IM_LOCK_STATUS = new PropertyType() { Register = 15, Index = 0, Length = 1 };

        /// <summary>
        /// Register 17 uses the IC_ prefix at the same fifteen bit positions as register 15, so
        /// each entry pairs with the one at the same bit there. At bit 1 the names end differently:
        /// SOFT_START_DONE in 15 and SOFT_START_MUTED here.
        /// </summary>
        public PropertyType IC_JDET_RAMP_MIN_OUT = new PropertyType() { Register = 17, Index = 15, Length = 1 };
        public PropertyType IC_JDET_RAMP_MAXED = new PropertyType() { Register = 17, Index = 14, Length = 1 };
        public PropertyType IC_JDET_BD_COMP_R = new PropertyType() { Register = 17, Index = 13, Length = 1 };
        public PropertyType IC_JDET_BM_COMP_R = new PropertyType() { Register = 17, Index = 12, Length = 1 };
        public PropertyType IC_JDET_IMP_COMP_R = new PropertyType() { Register = 17, Index = 11, Length = 1 };
        public PropertyType IC_JDET_COMP1_R1 = new PropertyType() { Register = 17, Index = 10, Length = 1 };
        public PropertyType IC_JDET_COMP1_R0 = new PropertyType() { Register = 17, Index = 9, Length = 1 };
        public PropertyType IC_JDET_COMP2_R = new PropertyType() { Register = 17, Index = 8, Length = 1 };
        public PropertyType IC_DAC_CLKEN_1FS = new PropertyType() { Register = 17, Index = 6, Length = 1 };
        public PropertyType IC_AUX_MIX_CLKEN_1FS = new PropertyType() { Register = 17, Index = 5, Length = 1 };
        public PropertyType IC_MCU = new PropertyType() { Register = 17, Index = 4, Length = 1 };
        public PropertyType IC_AUTOMUTE_STATUS_CH2 = new PropertyType() { Register = 17, Index = 3, Length = 1 };
        public PropertyType IC_AUTOMUTE_STATUS_CH1 = new PropertyType() { Register = 17, Index = 2, Length = 1 };
        public PropertyType IC_SOFT_START_MUTED = new PropertyType() { Register = 17, Index = 1, Length = 1 };
        public PropertyType IC_LOCK_STATUS = new PropertyType() { Register = 17, Index = 0, Length = 1 };
    }

    /// <summary>
    /// Class G settings in registers 19 to 23, each register fitting in one byte.
    /// </summary>
    public class ClassGRegisters
    {
        /// <summary>
        /// Register 19 holds a four-bit decay rate in bits 4–7 and four one-bit controls at bits 3
        /// to 0.
        /// </summary>
        public PropertyType CG_DECAY_RATE = new PropertyType() { Register = 19, Index = 4, Length = 4 };
        public PropertyType CG_CPH_PS_CTRL = new PropertyType() { Register = 19, Index = 3, Length = 1 };
        public PropertyType CG_ABG_TUNE_CTRL = new PropertyType() { Register = 19, Index = 2, Length = 1 };
        public PropertyType CG_UNLATCH_ON_MUTE = new PropertyType() { Register = 19, Index = 1, Length = 1 };
        public PropertyType CG_ENABLE = new PropertyType() { Register = 19, Index = 0, Length = 1 };

        /// <summary>
        /// Register 20 is split into a one-bit latch mode at bit 7 and a seven-bit decay delay in
        /// bits 0–6, giving the delay raw values from 0 to 127.
        /// </summary>
        public PropertyType CG_LATCH_MODE = new PropertyType() { Register = 20, Index = 7, Length = 1 };
        public PropertyType CG_DECAY_DELAY = new PropertyType() { Register = 20, Index = 0, Length = 7 };

        /// <summary>
        /// The whole byte of register 21, with raw values from 0 to 255.
        /// </summary>
        public PropertyType CG_THRESHOLD = new PropertyType() { Register = 21, Index = 0, Length = 8 };

        /// <summary>
        /// Two four-bit delays in register 22: post in the high nibble and pre in the low nibble.
        /// </summary>
        public PropertyType ENSM_POSTDELAY = new PropertyType() { Register = 22, Index = 4, Length = 4 };
        public PropertyType ENSM_PREDELAY = new PropertyType() { Register = 22, Index = 0, Length = 4 };

        /// <summary>
        /// Register 23 holds three two-bit fields at bits 4–5, 2–3 and 0–1; bits 6 and 7 have no
        /// field. ABG_TUNE in AmpRegisters is a separate two-bit field in register 24.
        /// </summary>
        public PropertyType CG_AMP_MODE = new PropertyType() { Register = 23, Index = 4, Length = 2 };
        public PropertyType ABG_TUNE_HIGH = new PropertyType() { Register = 23, Index = 2, Length = 2 };
        public PropertyType ABG_TUNE_LOW = new PropertyType() { Register = 23, Index = 0, Length = 2 };

    }

    /// <summary>
    /// Amplifier enables, supply selects and overcurrent settings in registers 24 to 27.
    /// </summary>
    public class AmpRegisters
    {
        /// <summary>
        /// Register 24 has six one-bit fields at bits 7 to 2 above the two-bit ABG_TUNE at bits
        /// 0–1.
        /// </summary>
        public PropertyType AREG_PDB = new PropertyType() { Register = 24, Index = 7, Length = 1 };
        public PropertyType SEL3V3_CPH = new PropertyType() { Register = 24, Index = 6, Length = 1 };
        public PropertyType SEL3V3_PS = new PropertyType() { Register = 24, Index = 5, Length = 1 };
        public PropertyType SHTINB = new PropertyType() { Register = 24, Index = 4, Length = 1 };
        public PropertyType SHTOUTBR = new PropertyType() { Register = 24, Index = 3, Length = 1 };
        public PropertyType SHTOUTBL = new PropertyType() { Register = 24, Index = 2, Length = 1 };
        public PropertyType ABG_TUNE = new PropertyType() { Register = 24, Index = 0, Length = 2 };

        /// <summary>
        /// Register 25 has single bits at 7, 6 and 4 to 0; bit 5 has no field.
        /// </summary>
        public PropertyType HPA_HIQ = new PropertyType() { Register = 25, Index = 7, Length = 1 };
        public PropertyType LBHPA = new PropertyType() { Register = 25, Index = 6, Length = 1 };
        public PropertyType ENCPH = new PropertyType() { Register = 25, Index = 4, Length = 1 };
        public PropertyType ENCPL = new PropertyType() { Register = 25, Index = 3, Length = 1 };
        public PropertyType ENSM_CPH = new PropertyType() { Register = 25, Index = 2, Length = 1 };
        public PropertyType ENSM_CPL = new PropertyType() { Register = 25, Index = 1, Length = 1 };
        public PropertyType ENSM_PS = new PropertyType() { Register = 25, Index = 0, Length = 1 };

        /// <summary>
        /// Register 26 uses bit 5 and bits 3 to 0; bits 4, 6 and 7 have no field.
        /// </summary>
        public PropertyType ENCP_OE = new PropertyType() { Register = 26, Index = 5, Length = 1 };
        public PropertyType ENHPA = new PropertyType() { Register = 26, Index = 3, Length = 1 };
        public PropertyType ENHPA_OUT = new PropertyType() { Register = 26, Index = 2, Length = 1 };
        public PropertyType ENFCB = new PropertyType() { Register = 26, Index = 1, Length = 1 };
        public PropertyType APDB = new PropertyType() { Register = 26, Index = 0, Length = 1 };

        /// <summary>
        /// Register 27 holds OC_MODE at bit 7, a six-bit gain in bits 1–6 with raw values from 0 to
        /// 63, and the enable at bit 0.
        /// </summary>
        public PropertyType OC_MODE = new PropertyType() { Register = 27, Index = 7, Length = 1 };
        public PropertyType OC_SD_GAIN = new PropertyType() { Register = 27, Index = 1, Length = 6 };
        public PropertyType OC_SD_EN = new PropertyType() { Register = 27, Index = 0, Length = 1 };
    }
}
