/*
 * Describes a second register map as PropertyType descriptors, each giving a Register, the Index
 * of the field's lowest bit and its Length. The map is split by function into four classes: system
 * and clock settings at registers 0 to 5, GPIO configuration and interrupt bits at 6 to 18, class
 * G control at 19 to 23, and amplifier control at 24 to 27. Several names match the other register
 * map, but their positions differ. For example, GPIO1_CFG is register 6 here and register 8 there,
 * so descriptors from one map cannot stand in for the other.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    public class SystemRegisters
    {
        /// <summary>
        /// Register 0 is fully covered: OSC_DRV at bits 4 to 7, then one-bit fields at 3, 2, 1 and
        /// 0. OSC_DRV has the same Register, Index and Length as the OSC_DRV of the other map.
        /// </summary>
        public PropertyType OSC_DRV = new PropertyType() { Register = 0, Index = 4, Length = 4 };
        public PropertyType DVDD_SHUNT_ENB = new PropertyType() { Register = 0, Index = 3, Length = 1 };
        public PropertyType SEL1V = new PropertyType() { Register = 0, Index = 2, Length = 1 };
        public PropertyType PD_XOSC = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 0, Length = 1 };
        /// <summary>
        /// Here EXP_BITS is 3 bits at Index 5, covering bits 5 to 7 of register 1. In the other
        /// map, EXP_BITS is eight bits at register 28. No descriptor covers bit 2 of register 1.
        /// </summary>
        public PropertyType EXP_BITS = new PropertyType() { Register = 1, Index = 5, Length = 3 };
        public PropertyType POR_CLK_DCD = new PropertyType() { Register = 1, Index = 4, Length = 1 };
        public PropertyType RC_OSC_EN = new PropertyType() { Register = 1, Index = 3, Length = 1 };
        public PropertyType SEL0P9V = new PropertyType() { Register = 1, Index = 1, Length = 1 };
        public PropertyType MIC_BIAS_SHUNT = new PropertyType() { Register = 1, Index = 0, Length = 1 };
        /// <summary>
        /// Each GPIOn_WK_EN sits at Index n minus 1 of register 2, so GPIO14 is at 13 and GPIO1 is
        /// at 0. Index values past 7 make this group 14 bits wide. The next descriptor is register
        /// 4, so register 3 gets no entries of its own.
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
        /// SEL_DAC_CLKIN takes bits 6 to 7 of register 4, followed by the one-bit DAC and ADC clock
        /// enables at bits 5 and 4.
        /// </summary>
        public PropertyType SEL_DAC_CLKIN = new PropertyType() { Register = 4, Index = 6, Length = 2 };
        public PropertyType ENB_DAC_CLKIN = new PropertyType() { Register = 4, Index = 5, Length = 1 };
        public PropertyType ENB_ADC_CLKIN = new PropertyType() { Register = 4, Index = 4, Length = 1 };
        public PropertyType SEL_ACLK_IN2 = new PropertyType() { Register = 5, Index = 3, Length = 1 };
        public PropertyType SEL_ACLK_IN1 = new PropertyType() { Register = 5, Index = 2, Length = 1 };
        /// <summary>
        /// This takes bit 0 of register 5. The two SEL_ACLK_IN flags take bits 3 and 2, and bit 1
        /// has no descriptor.
        /// </summary>
        public PropertyType MCU_CONFIGURE_PLL = new PropertyType() { Register = 5, Index = 0, Length = 1 };
    }
    public class GPIORegisters
    {
        /// <summary>
        /// Each CFG register holds two four-bit configurations: the even-numbered GPIO in bits 4 to
        /// 7 and the odd-numbered one in bits 0 to 3. GPIOn_CFG therefore lives at register 6 plus
        /// (n minus 1) divided by 2, using integer division. For example, GPIO9 gives 6 plus 4,
        /// which is register 10, in the low bits because 9 is odd.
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
        /// GPIO_INTERRUPT_ENABLE takes bit 15 of register 13, and each INVERT_GPIO_n sits at Index
        /// n minus 1, so INVERT_GPIO_14 is at 13. Bit 14 has no descriptor. The 16-bit span
        /// explains why the next entry is register 15.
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
        /// The IM_ flags fill all 16 bits of register 15 with none skipped, from JDET_RAMP_MIN_OUT
        /// at bit 15 down to LOCK_STATUS at bit 0.
        /// </summary>
        public PropertyType IM_JDET_RAMP_MIN_OUT = new PropertyType() { Register = 15, Index = 15, Length = 1 };
        public PropertyType IM_JDET_RAMP_MAXED = new PropertyType() { Register = 15, Index = 14, Length = 1 };
        public PropertyType IM_JDET_BD_COMP_R = new PropertyType() { Register = 15, Index = 13, Length = 1 };
        public PropertyType IM_JDET_BM_COMP_R = new PropertyType() { Register = 15, Index = 12, Length = 1 };
        public PropertyType IM_JDET_IMP_COMP_R = new PropertyType() { Register = 15, Index = 11, Length = 1 };
        public PropertyType IM_JDET_COMP1_R_1 = new PropertyType() { Register = 15, Index = 10, Length = 1 };
        public PropertyType IM_JDET_COMP1_R_0 = new PropertyType() { Register = 15, Index = 9, Length = 1 };
        public PropertyType IM_JDET_COMP2_R = new PropertyType() { Register = 15, Index = 8, Length = 1 };
        public PropertyType IM_MQA_AUTH_STATE = new PropertyType() { Register = 15, Index = 7, Length = 1 };
        public PropertyType IM_DAC_CLKEN_1FS = new PropertyType() { Register = 15, Index = 6, Length = 1 };
        public PropertyType IM_AUX_MIX_CLKEN_1FS = new PropertyType() { Register = 15, Index = 5, Length = 1 };
        public PropertyType IM_MCU = new PropertyType() { Register = 15, Index = 4, Length = 1 };
        public PropertyType IM_AUTOMUTE_STATUS_CH2 = new PropertyType() { Register = 15, Index = 3, Length = 1 };
        public PropertyType IM_AUTOMUTE_STATUS_CH1 = new PropertyType() { Register = 15, Index = 2, Length = 1 };
        public PropertyType IM_SOFT_START_DONE = new PropertyType() { Register = 15, Index = 1, Length = 1 };
        public PropertyType IM_LOCK_STATUS = new PropertyType() { Register = 15, Index = 0, Length = 1 };
        /// <summary>
        /// The IC_ flags repeat the IM_ list at register 17 with the same Index for each matching
        /// suffix. Mapping one flag to its partner only adds 2 to Register. When adding a flag to
        /// either list, keep the two lists in step so the Index values keep matching.
        /// </summary>
        public PropertyType IC_JDET_RAMP_MIN_OUT = new PropertyType() { Register = 17, Index = 15, Length = 1 };
        public PropertyType IC_JDET_RAMP_MAXED = new PropertyType() { Register = 17, Index = 14, Length = 1 };
        public PropertyType IC_JDET_BD_COMP_R = new PropertyType() { Register = 17, Index = 13, Length = 1 };
        public PropertyType IC_JDET_BM_COMP_R = new PropertyType() { Register = 17, Index = 12, Length = 1 };
        public PropertyType IC_JDET_IMP_COMP_R = new PropertyType() { Register = 17, Index = 11, Length = 1 };
        public PropertyType IC_JDET_COMP1_R_1 = new PropertyType() { Register = 17, Index = 10, Length = 1 };
        public PropertyType IC_JDET_COMP1_R_0 = new PropertyType() { Register = 17, Index = 9, Length = 1 };
        public PropertyType IC_JDET_COMP2_R = new PropertyType() { Register = 17, Index = 8, Length = 1 };
        public PropertyType IC_MQA_AUTH_STATE = new PropertyType() { Register = 17, Index = 7, Length = 1 };
        public PropertyType IC_DAC_CLKEN_1FS = new PropertyType() { Register = 17, Index = 6, Length = 1 };
        public PropertyType IC_AUX_MIX_CLKEN_1FS = new PropertyType() { Register = 17, Index = 5, Length = 1 };
        public PropertyType IC_MCU = new PropertyType() { Register = 17, Index = 4, Length = 1 };
        public PropertyType IC_AUTOMUTE_STATUS_CH2 = new PropertyType() { Register = 17, Index = 3, Length = 1 };
        public PropertyType IC_AUTOMUTE_STATUS_CH1 = new PropertyType() { Register = 17, Index = 2, Length = 1 };
        public PropertyType IC_SOFT_START_DONE = new PropertyType() { Register = 17, Index = 1, Length = 1 };
        public PropertyType IC_LOCK_STATUS = new PropertyType() { Register = 17, Index = 0, Length = 1 };
    }
    public class ClassGRegisters
    {
        /// <summary>
        /// Register 19 is fully covered: CG_DECAY_RATE at bits 4 to 7, then one-bit flags at 3, 2,
        /// 1 and 0. In register 20, CG_LATCH_MODE takes bit 7 and CG_DECAY_DELAY takes bits 0 to 6,
        /// so the delay ranges from 0 to 127.
        /// </summary>
        public PropertyType CG_DECAY_RATE = new PropertyType() { Register = 19, Index = 4, Length = 4 };
        public PropertyType CG_CPH_PS_CTRL = new PropertyType() { Register = 19, Index = 3, Length = 1 };
        public PropertyType CG_ABG_TUNE_CTRL = new PropertyType() { Register = 19, Index = 2, Length = 1 };
        public PropertyType CG_UNLATCH_ON_MUTE = new PropertyType() { Register = 19, Index = 1, Length = 1 };
        public PropertyType CG_ENABLE = new PropertyType() { Register = 19, Index = 0, Length = 1 };
        public PropertyType CG_LATCH_MODE = new PropertyType() { Register = 20, Index = 7, Length = 1 };
        public PropertyType CG_DECAY_DELAY = new PropertyType() { Register = 20, Index = 0, Length = 7 };
        /// <summary>
        /// CG_THRESHOLD takes all eight bits of register 21. Register 22 is split into two four-bit
        /// delays, with POSTDELAY in bits 4 to 7 and PREDELAY in bits 0 to 3.
        /// </summary>
        public PropertyType CG_THRESHOLD = new PropertyType() { Register = 21, Index = 0, Length = 8 };
        public PropertyType ENSM_POSTDELAY = new PropertyType() { Register = 22, Index = 4, Length = 4 };
        public PropertyType ENSM_PREDELAY = new PropertyType() { Register = 22, Index = 0, Length = 4 };
        /// <summary>
        /// Register 23 holds CG_AMP_MODE at bits 4 to 5, ABG_TUNE_HIGH at bits 2 to 3 and
        /// ABG_TUNE_LOW at bits 0 to 1. Bits 6 to 7 have no descriptor. These are separate from
        /// ABG_TUNE in AmpRegisters, which is bits 0 to 1 of register 24.
        /// </summary>
        public PropertyType CG_AMP_MODE = new PropertyType() { Register = 23, Index = 4, Length = 2 };
        public PropertyType ABG_TUNE_HIGH = new PropertyType() { Register = 23, Index = 2, Length = 2 };
        public PropertyType ABG_TUNE_LOW = new PropertyType() { Register = 23, Index = 0, Length = 2 };
    }
    public class AmpRegisters
    {
        /// <summary>
        /// Register 24 is fully covered: six one-bit flags at bits 7 down to 2, then the two-bit
        /// ABG_TUNE at bits 0 to 1.
        /// </summary>
        public PropertyType AREG_PDB = new PropertyType() { Register = 24, Index = 7, Length = 1 };
        public PropertyType SEL3V3_CPH = new PropertyType() { Register = 24, Index = 6, Length = 1 };
        public PropertyType SEL3V3_PS = new PropertyType() { Register = 24, Index = 5, Length = 1 };
        public PropertyType SHTINB = new PropertyType() { Register = 24, Index = 4, Length = 1 };
        public PropertyType SHTOUTBR = new PropertyType() { Register = 24, Index = 3, Length = 1 };
        public PropertyType SHTOUTBL = new PropertyType() { Register = 24, Index = 2, Length = 1 };
        public PropertyType ABG_TUNE = new PropertyType() { Register = 24, Index = 0, Length = 2 };
        /// <summary>
        /// Register 25 has one-bit flags at bits 7, 6 and 4 down to 0. Bit 5 has no descriptor.
        /// </summary>
        public PropertyType HPA_HIQ = new PropertyType() { Register = 25, Index = 7, Length = 1 };
        public PropertyType LBHPA = new PropertyType() { Register = 25, Index = 6, Length = 1 };
        public PropertyType ENCPH = new PropertyType() { Register = 25, Index = 4, Length = 1 };
        public PropertyType ENCPL = new PropertyType() { Register = 25, Index = 3, Length = 1 };
        public PropertyType ENSM_CPH = new PropertyType() { Register = 25, Index = 2, Length = 1 };
        public PropertyType ENSM_CPL = new PropertyType() { Register = 25, Index = 1, Length = 1 };
        public PropertyType ENSM_PS = new PropertyType() { Register = 25, Index = 0, Length = 1 };
        /// <summary>
        /// Register 26 holds eight one-bit flags, one for each bit from 7 down to 0.
        /// </summary>
        public PropertyType HPA_FB_AMP_PDB_R = new PropertyType() { Register = 26, Index = 7, Length = 1 };
        public PropertyType HPA_FB_AMP_PDB_L = new PropertyType() { Register = 26, Index = 6, Length = 1 };
        public PropertyType ENCP_OE = new PropertyType() { Register = 26, Index = 5, Length = 1 };
        public PropertyType AREF_FC_LN = new PropertyType() { Register = 26, Index = 4, Length = 1 };
        public PropertyType ENHPA = new PropertyType() { Register = 26, Index = 3, Length = 1 };
        public PropertyType ENHPA_OUT = new PropertyType() { Register = 26, Index = 2, Length = 1 };
        public PropertyType ENFCB = new PropertyType() { Register = 26, Index = 1, Length = 1 };
        public PropertyType APDB = new PropertyType() { Register = 26, Index = 0, Length = 1 };
        public PropertyType OC_MODE = new PropertyType() { Register = 27, Index = 7, Length = 1 };
        /// <summary>
        /// Index 1 with Length 6 covers bits 1 to 6, so values fit in 0 to 63. With OC_MODE at bit
        /// 7 and OC_SD_EN at bit 0, this leaves no bit of register 27 without a descriptor.
        /// </summary>
        public PropertyType OC_SD_GAIN = new PropertyType() { Register = 27, Index = 1, Length = 6 };
        public PropertyType OC_SD_EN = new PropertyType() { Register = 27, Index = 0, Length = 1 };
    }
}
