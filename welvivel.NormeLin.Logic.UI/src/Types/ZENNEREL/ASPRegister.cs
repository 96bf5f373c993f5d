/*
 * Declares tables of PropertyType descriptors, each a named field with Register, Index and Length
 * numbers. ASPRegisters through AnalogRegisters cover rising, non-overlapping Register ranges from
 * 0x80 to 0xAA. ReadOnlyRegisters covers 0xC0 to 0xFE, SyncRegisters reuses 0x80–0x85, and
 * VirtualRegisters fills 0xDC–0xE5. Within a register, descriptors run from the highest Index
 * down, and the next Register is this one plus the highest Index+Length divided by eight, rounded
 * up, except for the jump from 0xDC to 0xF1. For example, 0xD8's top field ends at 24 + 6 = 30
 * positions, which takes four addresses, so 0xDC follows. The classes share no state; field
 * initializers run per instance, so every object gets its own descriptors.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ZENNEREL
{
    /// <summary>
    /// Spans 0x80 to 0x8B. Its descriptors at 0x80–0x84 carry the same Register numbers as those in
    /// SyncRegisters, so a Register value alone does not single out one class.
    /// </summary>
    public class ASPRegisters
    {
        /// <summary>
        /// The one-long descriptors at 0x80 use Indexes 7, 6, 5, 4, 1 and 0. Indexes 2 and 3 of
        /// that register have no descriptor in this class.
        /// </summary>
        public PropertyType ASP_DAC_PROGRAM_EN = new PropertyType()
        {
            Register = 0x80,
            Index = 7,
            Length = 1,
        };
        public PropertyType AUX_ASP_ENABLE = new PropertyType()
        {
            Register = 0x80,
            Index = 6,
            Length = 1,
        };
        public PropertyType ASP_DAC_PROGRAM_WE = new PropertyType()
        {
            Register = 0x80,
            Index = 5,
            Length = 1,
        };
        public PropertyType ASP_DAC_COEFF_WE = new PropertyType()
        {
            Register = 0x80,
            Index = 4,
            Length = 1,
        };
        public PropertyType ASP_AUX_PROGRAM_WE = new PropertyType()
        {
            Register = 0x80,
            Index = 1,
            Length = 1,
        };
        public PropertyType ASP_AUX_COEFF_WE = new PropertyType()
        {
            Register = 0x80,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// ASP_PROGRAM and ASP_PROGRAM_ADDR each take Index 0 with Length 8, one full register
        /// each, at 0x81 and 0x82.
        /// </summary>
        public PropertyType ASP_PROGRAM = new PropertyType()
        {
            Register = 0x81,
            Index = 0,
            Length = 8,
        };
        public PropertyType ASP_PROGRAM_ADDR = new PropertyType()
        {
            Register = 0x82,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// Length 32 takes four addresses: 0x83 + 32 / 8 = 0x87, where CH2 starts, and 0x87 + 4 =
        /// 0x8B for ASP_COEFF_ADDR.
        /// </summary>
        public PropertyType ASP_COEFF_CH1 = new PropertyType()
        {
            Register = 0x83,
            Index = 0,
            Length = 32,
        };
        public PropertyType ASP_COEFF_CH2 = new PropertyType()
        {
            Register = 0x87,
            Index = 0,
            Length = 32,
        };
        /// <summary>
        /// Length 6 at Index 0 leaves Indexes 6 and 7 of 0x8B undescribed. PWMRegisters starts at
        /// the next address, 0x8C.
        /// </summary>
        public PropertyType ASP_COEFF_ADDR = new PropertyType()
        {
            Register = 0x8B,
            Index = 0,
            Length = 6,
        };
    }

    /// <summary>
    /// Six Length-8 descriptors at consecutive addresses 0x8C to 0x91, a COUNT at the even address
    /// and a FREQ just after it for each number.
    /// </summary>
    public class PWMRegisters
    {
        public PropertyType PWM1_COUNT = new PropertyType()
        {
            Register = 0x8C,
            Index = 0,
            Length = 8,
        };
        public PropertyType PWM1_FREQ = new PropertyType()
        {
            Register = 0x8D,
            Index = 0,
            Length = 8,
        };
        public PropertyType PWM2_COUNT = new PropertyType()
        {
            Register = 0x8E,
            Index = 0,
            Length = 8,
        };
        public PropertyType PWM2_FREQ = new PropertyType()
        {
            Register = 0x8F,
            Index = 0,
            Length = 8,
        };
        public PropertyType PWM3_COUNT = new PropertyType()
        {
            Register = 0x90,
            Index = 0,
            Length = 8,
        };
        public PropertyType PWM3_FREQ = new PropertyType()
        {
            Register = 0x91,
            Index = 0,
            Length = 8,
        };
    }

    /// <summary>
    /// Spans 0x92 to 0xA1. Each Length-16 descriptor moves the next Register on by two, e.g.
    /// CROSSTALK_SCALE_CH1 at 0x93 is followed by CH2 at 0x95.
    /// </summary>
    public class DAC2Registers
    {
        /// <summary>
        /// Only Index 0 of 0x92 has a descriptor.
        /// </summary>
        public PropertyType ENABLE_CT = new PropertyType()
        {
            Register = 0x92,
            Index = 0,
            Length = 1,
        };
        public PropertyType CROSSTALK_SCALE_CH1 = new PropertyType()
        {
            Register = 0x93,
            Index = 0,
            Length = 16,
        };
        public PropertyType CROSSTALK_SCALE_CH2 = new PropertyType()
        {
            Register = 0x95,
            Index = 0,
            Length = 16,
        };
        public PropertyType DC_OFFSET_CH1 = new PropertyType()
        {
            Register = 0x97,
            Index = 0,
            Length = 16,
        };
        public PropertyType DC_OFFSET_CH2 = new PropertyType()
        {
            Register = 0x99,
            Index = 0,
            Length = 16,
        };
        public PropertyType DC_RAMP_RATE = new PropertyType()
        {
            Register = 0x9B,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// 0x9C has two descriptors, Index 7 and the six-long field at Index 0 covering 0–5, so
        /// Index 6 has none.
        /// </summary>
        public PropertyType ENABLE_PROG_COEFF_GROUP_DELAY = new PropertyType()
        {
            Register = 0x9C,
            Index = 7,
            Length = 1,
        };
        public PropertyType MQA_GROUP_DELAY = new PropertyType()
        {
            Register = 0x9C,
            Index = 0,
            Length = 6,
        };
        /// <summary>
        /// The ASP_CUSTOM_ADDR descriptors at 0x9D–0x9F share the Length 6 also used at 0x8B and
        /// for ASP_CUSTOM_ADDR2_ADC at 0xA3.
        /// </summary>
        public PropertyType ASP_CUSTOM_ADDR_DAC = new PropertyType()
        {
            Register = 0x9D,
            Index = 0,
            Length = 6,
        };
        public PropertyType ASP_CUSTOM_ADDR2_DAC = new PropertyType()
        {
            Register = 0x9E,
            Index = 0,
            Length = 6,
        };
        public PropertyType ASP_CUSTOM_ADDR2_ANC = new PropertyType()
        {
            Register = 0x9F,
            Index = 0,
            Length = 6,
        };
        /// <summary>
        /// Last descriptor of the class: Length 16 covers 0xA0 and 0xA1, so ADC2Registers begins at
        /// 0xA2.
        /// </summary>
        public PropertyType ASP_STEP_SIZE_DAC = new PropertyType()
        {
            Register = 0xA0,
            Index = 0,
            Length = 16,
        };
    }

    /// <summary>
    /// Spans 0xA2 to 0xA6.
    /// </summary>
    public class ADC2Registers
    {
        /// <summary>
        /// At 0xA2 the descriptors at Indexes 6, 5, 4, 3 and the three-long one at 0 cover
        /// positions 0–6. Index 7 has none.
        /// </summary>
        public PropertyType LOCK_ADC_PEAK = new PropertyType()
        {
            Register = 0xA2,
            Index = 6,
            Length = 1,
        };
        public PropertyType LOCK_ADC_LP_OUT = new PropertyType()
        {
            Register = 0xA2,
            Index = 5,
            Length = 1,
        };
        public PropertyType ENABLE_ADC_PEAK_DETECTOR = new PropertyType()
        {
            Register = 0xA2,
            Index = 4,
            Length = 1,
        };
        public PropertyType ADC_USE_LP = new PropertyType()
        {
            Register = 0xA2,
            Index = 3,
            Length = 1,
        };
        public PropertyType ADC_LP_SEL = new PropertyType()
        {
            Register = 0xA2,
            Index = 0,
            Length = 3,
        };
        /// <summary>
        /// 0xA3 is fully described, 1 + 1 + 6 = 8, from Index 7 down to a six-long field at 0. 0xA4
        /// below uses the same split.
        /// </summary>
        public PropertyType ADC_ASP_ENABLE = new PropertyType()
        {
            Register = 0xA3,
            Index = 7,
            Length = 1,
        };
        public PropertyType ADC_ASP_ALTER_CHANNEL = new PropertyType()
        {
            Register = 0xA3,
            Index = 6,
            Length = 1,
        };
        public PropertyType ASP_CUSTOM_ADDR2_ADC = new PropertyType()
        {
            Register = 0xA3,
            Index = 0,
            Length = 6,
        };
        public PropertyType ADC_PEAK_INT_MASK = new PropertyType()
        {
            Register = 0xA4,
            Index = 7,
            Length = 1,
        };
        public PropertyType ADC_PEAK_INT_CLEAR = new PropertyType()
        {
            Register = 0xA4,
            Index = 6,
            Length = 1,
        };
        public PropertyType ADC_PEAK_DECAY_RATE = new PropertyType()
        {
            Register = 0xA4,
            Index = 0,
            Length = 6,
        };
        /// <summary>
        /// Length 16 takes 0xA5 and 0xA6 and ends the class.
        /// </summary>
        public PropertyType ADC_PEAK_THRESHOLD = new PropertyType()
        {
            Register = 0xA5,
            Index = 0,
            Length = 16,
        };
    }

    /// <summary>
    /// Spans 0xA7 to 0xAA.
    /// </summary>
    public class AnalogRegisters
    {
        /// <summary>
        /// At 0xA7 the R and L halves mirror each other: a one-long FORCE descriptor above a
        /// three-long selector. For R that is Index 7 over 4–6, and for L Index 3 over 0–2, so all
        /// eight positions are covered.
        /// </summary>
        public PropertyType FORCE_MUX_R_INPUT_SEL = new PropertyType()
        {
            Register = 0xA7,
            Index = 7,
            Length = 1,
        };
        public PropertyType MUX_R_INPUT_SEL_3BIT = new PropertyType()
        {
            Register = 0xA7,
            Index = 4,
            Length = 3,
        };
        public PropertyType FORCE_MUX_L_INPUT_SEL = new PropertyType()
        {
            Register = 0xA7,
            Index = 3,
            Length = 1,
        };
        public PropertyType MUX_L_INPUT_SEL_3BIT = new PropertyType()
        {
            Register = 0xA7,
            Index = 0,
            Length = 3,
        };
        public PropertyType EXP_BITS1 = new PropertyType()
        {
            Register = 0xA8,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// Length 16 at 0xA9 also takes 0xAA.
        /// </summary>
        public PropertyType EXP_OUTPUT = new PropertyType()
        {
            Register = 0xA9,
            Index = 0,
            Length = 16,
        };
    }

    /// <summary>
    /// Covers 0xC0–0xDC and then 0xF1–0xFE. No descriptor here lies between 0xDD and 0xF0, where
    /// VirtualRegisters places its own.
    /// </summary>
    public class ReadOnlyRegisters
    {
        public PropertyType OCRP = new PropertyType()
        {
            Register = 0xC0,
            Index = 1,
            Length = 1,
        };
        public PropertyType OCRN = new PropertyType()
        {
            Register = 0xC0,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// 0xC1 is fully covered, 1 + 1 + 1 + 3 + 2 = 8, by Indexes 7, 6, 5, 2–4 and 0–1.
        /// </summary>
        public PropertyType RO_PLL_CP_PDB = new PropertyType()
        {
            Register = 0xC1,
            Index = 7,
            Length = 1,
        };
        public PropertyType RO_PLL_VCO_PDB = new PropertyType()
        {
            Register = 0xC1,
            Index = 6,
            Length = 1,
        };
        public PropertyType RO_DCD_BYPASS = new PropertyType()
        {
            Register = 0xC1,
            Index = 5,
            Length = 1,
        };
        public PropertyType RO_FREQ_BAND = new PropertyType()
        {
            Register = 0xC1,
            Index = 2,
            Length = 3,
        };
        public PropertyType RO_PLL_VCO_V2I_CUR = new PropertyType()
        {
            Register = 0xC1,
            Index = 0,
            Length = 2,
        };
        /// <summary>
        /// 0xC2 is treated as 24 positions wide: the highest Index is 23, so it spans 0xC2–0xC4 and
        /// the next Register is 0xC5. Indexes 9–11 and 21–22 have no descriptor.
        /// </summary>
        public PropertyType RO_CP_BIAS_SEL_MSB = new PropertyType()
        {
            Register = 0xC2,
            Index = 23,
            Length = 1,
        };
        public PropertyType RO_PLL_CLK_IN_DIV = new PropertyType()
        {
            Register = 0xC2,
            Index = 12,
            Length = 9,
        };
        public PropertyType RO_PLL_CLK_FB_DIV = new PropertyType()
        {
            Register = 0xC2,
            Index = 0,
            Length = 9,
        };
        /// <summary>
        /// At 0xC5 the top field ends at 14 + 2 = 16, so it spans two addresses before 0xC7.
        /// Indexes 0–15 are all covered by the five descriptors.
        /// </summary>
        public PropertyType RO_PLL_PFD_DELAY_SEL = new PropertyType()
        {
            Register = 0xC5,
            Index = 14,
            Length = 2,
        };
        public PropertyType RO_PLL_SEL_CLKIN = new PropertyType()
        {
            Register = 0xC5,
            Index = 12,
            Length = 2,
        };
        public PropertyType RO_PLL_SEL_USB_CLK_IN = new PropertyType()
        {
            Register = 0xC5,
            Index = 11,
            Length = 1,
        };
        public PropertyType RO_PLL_CP_BIAS_SEL = new PropertyType()
        {
            Register = 0xC5,
            Index = 9,
            Length = 2,
        };
        public PropertyType RO_PLL_CLK_OUT_DIV = new PropertyType()
        {
            Register = 0xC5,
            Index = 0,
            Length = 9,
        };
        /// <summary>
        /// 0xC7 is fully covered, with RO_DAC_AUTOMUTE_STATUS taking Indexes 1 and 2.
        /// </summary>
        public PropertyType RO_AUX_MIX_CLKEN_1FS = new PropertyType()
        {
            Register = 0xC7,
            Index = 7,
            Length = 1,
        };
        public PropertyType RO_DAC_CLKEN_1FS = new PropertyType()
        {
            Register = 0xC7,
            Index = 6,
            Length = 1,
        };
        public PropertyType RO_DAC_MQB_AUTH = new PropertyType()
        {
            Register = 0xC7,
            Index = 5,
            Length = 1,
        };
        public PropertyType RO_DAC_VOL_MIN = new PropertyType()
        {
            Register = 0xC7,
            Index = 4,
            Length = 1,
        };
        public PropertyType RO_DAC_SOFT_START_MUTED = new PropertyType()
        {
            Register = 0xC7,
            Index = 3,
            Length = 1,
        };
        public PropertyType RO_DAC_AUTOMUTE_STATUS = new PropertyType()
        {
            Register = 0xC7,
            Index = 1,
            Length = 2,
        };
        public PropertyType RO_DAC_LOCK_STATUS = new PropertyType()
        {
            Register = 0xC7,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// Length 32 at 0xC8 puts the next descriptor at 0xCC, and Length 64 there gives 0xCC + 8 =
        /// 0xD4.
        /// </summary>
        public PropertyType RO_DPLL_NUM = new PropertyType()
        {
            Register = 0xC8,
            Index = 0,
            Length = 32,
        };
        public PropertyType RO_DAC_LARGE_PAYLOAD = new PropertyType()
        {
            Register = 0xCC,
            Index = 0,
            Length = 64,
        };
        /// <summary>
        /// Length 14 rounds up to two addresses, 0xD4–0xD5.
        /// </summary>
        public PropertyType GPIO_I_R = new PropertyType()
        {
            Register = 0xD4,
            Index = 0,
            Length = 14,
        };
        /// <summary>
        /// The eight JDET descriptors at 0xD6, Indexes 15 down to 8, repeat with an _R suffix the
        /// names and order of those at 0xD8, Indexes 7 down to 0.
        /// </summary>
        public PropertyType RO_JDET_RAMP_MIN_OUT_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 15,
            Length = 1,
        };
        public PropertyType RO_JDET_RAMP_MAXED_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 14,
            Length = 1,
        };
        public PropertyType RO_JDET_BD_COMP_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 13,
            Length = 1,
        };
        public PropertyType RO_JDET_BM_COMP_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 12,
            Length = 1,
        };
        public PropertyType RO_JDET_IMP_COMP_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 11,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP1_R_1 = new PropertyType()
        {
            Register = 0xD6,
            Index = 10,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP1_R_0 = new PropertyType()
        {
            Register = 0xD6,
            Index = 9,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP2_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 8,
            Length = 1,
        };
        /// <summary>
        /// In the lower half of 0xD6, Indexes 6 down to 0 are described and Index 7 is not.
        /// </summary>
        public PropertyType RO_DAC_CLKEN_1FS_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 6,
            Length = 1,
        };
        public PropertyType RO_AUX_MIX_CLKEN_1FS_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 5,
            Length = 1,
        };
        public PropertyType RO_MCU_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 4,
            Length = 1,
        };
        public PropertyType RO_AUTOMUTE_STATUS_CH2_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 3,
            Length = 1,
        };
        public PropertyType AUTOMUTE_STATUS_CH1_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 2,
            Length = 1,
        };
        public PropertyType SOFT_START_DONE_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 1,
            Length = 1,
        };
        public PropertyType LOCK_STATUS_R = new PropertyType()
        {
            Register = 0xD6,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// 0xD8 spans four addresses, since its highest field ends at 24 + 6 = 30. Indexes 22–23
        /// and 30–31 have no descriptor.
        /// </summary>
        public PropertyType RO_JDET_REF_HOLD = new PropertyType()
        {
            Register = 0xD8,
            Index = 24,
            Length = 6,
        };
        public PropertyType RO_JDET_REF = new PropertyType()
        {
            Register = 0xD8,
            Index = 16,
            Length = 6,
        };
        public PropertyType RO_JDET_COMP1_PREFF = new PropertyType()
        {
            Register = 0xD8,
            Index = 15,
            Length = 1,
        };
        public PropertyType RO_JDET_LOG = new PropertyType()
        {
            Register = 0xD8,
            Index = 8,
            Length = 7,
        };
        public PropertyType RO_JDET_RAMP_MIN_OUT = new PropertyType()
        {
            Register = 0xD8,
            Index = 7,
            Length = 1,
        };
        public PropertyType RO_JDET_RAMP_MAXED = new PropertyType()
        {
            Register = 0xD8,
            Index = 6,
            Length = 1,
        };
        public PropertyType RO_JDET_BD_COMP = new PropertyType()
        {
            Register = 0xD8,
            Index = 5,
            Length = 1,
        };
        public PropertyType RO_JDET_BM_COMP = new PropertyType()
        {
            Register = 0xD8,
            Index = 4,
            Length = 1,
        };
        public PropertyType RO_JDET_IMP_COMP = new PropertyType()
        {
            Register = 0xD8,
            Index = 3,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP1_1 = new PropertyType()
        {
            Register = 0xD8,
            Index = 2,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP1_0 = new PropertyType()
        {
            Register = 0xD8,
            Index = 1,
            Length = 1,
        };
        public PropertyType RO_JDET_COMP2 = new PropertyType()
        {
            Register = 0xD8,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// 0xDC uses Indexes 5–6 and 0–4. The RO_CHIP_ID descriptor below is repeated with the same
        /// numbers in VirtualRegisters.
        /// </summary>
        public PropertyType RO_PERF_LIMIT_48M = new PropertyType()
        {
            Register = 0xDC,
            Index = 5,
            Length = 2,
        };
        public PropertyType RO_CHIP_ID = new PropertyType()
        {
            Register = 0xDC,
            Index = 0,
            Length = 5,
        };
        /// <summary>
        /// Length 23 still takes three addresses, 0xF1–0xF3, so ADC_LP_OUT starts at 0xF4 and its
        /// 24 positions end at 0xF6.
        /// </summary>
        public PropertyType ADC_PEAK = new PropertyType()
        {
            Register = 0xF1,
            Index = 0,
            Length = 23,
        };
        public PropertyType ADC_LP_OUT = new PropertyType()
        {
            Register = 0xF4,
            Index = 0,
            Length = 24,
        };
        public PropertyType ADC_PEAK_INT = new PropertyType()
        {
            Register = 0xF7,
            Index = 0,
            Length = 1,
        };
        /// <summary>
        /// 0xF8 describes Indexes 5 down to 0, with CH2 one Index above CH1 in each of the three
        /// pairs.
        /// </summary>
        public PropertyType CHANNEL_GAIN_CH2 = new PropertyType()
        {
            Register = 0xF8,
            Index = 5,
            Length = 1,
        };
        public PropertyType CHANNEL_GAIN_CH1 = new PropertyType()
        {
            Register = 0xF8,
            Index = 4,
            Length = 1,
        };
        public PropertyType DRE_DETECT_CH2 = new PropertyType()
        {
            Register = 0xF8,
            Index = 3,
            Length = 1,
        };
        public PropertyType DRE_DETECT_CH1 = new PropertyType()
        {
            Register = 0xF8,
            Index = 2,
            Length = 1,
        };
        public PropertyType DRE_SELECT_CH2 = new PropertyType()
        {
            Register = 0xF8,
            Index = 1,
            Length = 1,
        };
        public PropertyType DRE_SELECT_CH1 = new PropertyType()
        {
            Register = 0xF8,
            Index = 0,
            Length = 1,
        };
        public PropertyType MQB_AUTH_STATE = new PropertyType()
        {
            Register = 0xF9,
            Index = 0,
            Length = 2,
        };
        public PropertyType EXP_INPUT = new PropertyType()
        {
            Register = 0xFA,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// Length 16 at 0xFB takes 0xFB–0xFC, then RTL_REVISION sits at 0xFD and the last register
        /// is 0xFE.
        /// </summary>
        public PropertyType REV_ID = new PropertyType()
        {
            Register = 0xFB,
            Index = 0,
            Length = 16,
        };
        public PropertyType RTL_REVISION = new PropertyType()
        {
            Register = 0xFD,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// At 0xFE, Indexes 4–5 and 0–3 are described and 6–7 are not.
        /// </summary>
        public PropertyType DAC_CLK_GEAR_R = new PropertyType()
        {
            Register = 0xFE,
            Index = 4,
            Length = 2,
        };
        public PropertyType DAC_INPUT_SELECTION = new PropertyType()
        {
            Register = 0xFE,
            Index = 0,
            Length = 4,
        };
    }

    /// <summary>
    /// Repeats the Index and Length layout of ReadOnlyRegisters' 0xC1, 0xC2 and 0xC5 at addresses
    /// 0x41 lower: 0xC1 − 0x41 = 0x80, 0xC2 gives 0x81 and 0xC5 gives 0x84. These numbers coincide
    /// with ASPRegisters' 0x80–0x84.
    /// </summary>
    public class SyncRegisters
    {
        public PropertyType SYNC_CP_PDB = new PropertyType()
        {
            Register = 0x80,
            Index = 7,
            Length = 1,
        };
        public PropertyType SYNC_VCO_PDB = new PropertyType()
        {
            Register = 0x80,
            Index = 6,
            Length = 1,
        };
        public PropertyType SYNC_DCD_BYPASS = new PropertyType()
        {
            Register = 0x80,
            Index = 5,
            Length = 1,
        };
        /// <summary>
        /// Takes the same Index 2 and Length 3 as RO_FREQ_BAND takes in the 0xC1 layout.
        /// </summary>
        public PropertyType SYNC_VCO_V2I_BIAS = new PropertyType()
        {
            Register = 0x80,
            Index = 2,
            Length = 3,
        };
        public PropertyType SYNC_VCO_V2I_CUR = new PropertyType()
        {
            Register = 0x80,
            Index = 0,
            Length = 2,
        };
        /// <summary>
        /// Unlike 0xC2, 0x81 has no Index 23 descriptor. Its highest field ends at 12 + 9 = 21, and
        /// the next Register is still 0x84, three addresses on.
        /// </summary>
        public PropertyType SYNC_CLK_IN_DIV = new PropertyType()
        {
            Register = 0x81,
            Index = 12,
            Length = 9,
        };
        public PropertyType SYNC_CLK_FB_DIV = new PropertyType()
        {
            Register = 0x81,
            Index = 0,
            Length = 9,
        };
        public PropertyType SYNC_PFD_DELAY_SEL = new PropertyType()
        {
            Register = 0x84,
            Index = 14,
            Length = 2,
        };
        public PropertyType SYNC_PLL_SEL_CLKIN = new PropertyType()
        {
            Register = 0x84,
            Index = 12,
            Length = 2,
        };
        public PropertyType SYNC_USB_SEL_CLKIN = new PropertyType()
        {
            Register = 0x84,
            Index = 11,
            Length = 1,
        };
        public PropertyType SYNC_CP_BIAS_SEL = new PropertyType()
        {
            Register = 0x84,
            Index = 9,
            Length = 2,
        };
        /// <summary>
        /// Nine long at Index 0, with the fields above it filling Indexes 9–15.
        /// </summary>
        public PropertyType SYNC_CLK_OUT_DIV = new PropertyType()
        {
            Register = 0x84,
            Index = 0,
            Length = 9,
        };
    }

    /// <summary>
    /// Spans 0xDC to 0xE5. 0xDC repeats ReadOnlyRegisters.RO_CHIP_ID, and the rest lies in the gap
    /// ReadOnlyRegisters leaves after 0xDC.
    /// </summary>
    public class VirtualRegisters
    {
        public PropertyType RO_CHIP_ID = new PropertyType()
        {
            Register = 0xDC,
            Index = 0,
            Length = 5,
        };
        /// <summary>
        /// 0xDD uses only Indexes 0–2.
        /// </summary>
        public PropertyType USB_SYNC = new PropertyType()
        {
            Register = 0xDD,
            Index = 2,
            Length = 1,
        };
        public PropertyType USB_SPEED = new PropertyType()
        {
            Register = 0xDD,
            Index = 1,
            Length = 1,
        };
        public PropertyType JACK_POLES = new PropertyType()
        {
            Register = 0xDD,
            Index = 0,
            Length = 1,
        };
        public PropertyType LOAD_L_IMP_CODE = new PropertyType()
        {
            Register = 0xDE,
            Index = 0,
            Length = 8,
        };
        public PropertyType LOAD_R_IMP_CODE = new PropertyType()
        {
            Register = 0xDF,
            Index = 0,
            Length = 8,
        };
        public PropertyType MIC_IMP_CODE = new PropertyType()
        {
            Register = 0xE0,
            Index = 0,
            Length = 8,
        };
        public PropertyType LAST_BUTTON_CODE = new PropertyType()
        {
            Register = 0xE1,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// MINOR_VERSION sits at the lower address 0xE2 and MAJOR_VERSION at 0xE3.
        /// </summary>
        public PropertyType MINOR_VERSION = new PropertyType()
        {
            Register = 0xE2,
            Index = 0,
            Length = 8,
        };
        public PropertyType MAJOR_VERSION = new PropertyType()
        {
            Register = 0xE3,
            Index = 0,
            Length = 8,
        };
        /// <summary>
        /// Length 16 at 0xE4 covers 0xE4 and 0xE5, the highest address in this class.
        /// </summary>
        public PropertyType BUILD = new PropertyType()
        {
            Register = 0xE4,
            Index = 0,
            Length = 16,
        };
    }
}
