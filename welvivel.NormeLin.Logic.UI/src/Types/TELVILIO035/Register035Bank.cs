/*
 * Describes the bit fields of one register map as PropertyType descriptors. Each descriptor gives
 * the Register number, the Index of the field's lowest bit and the field's Length in bits, so
 * other code can find a setting without fixed offsets. ReadWriteRegisters holds the settable
 * fields at registers 0 to 53, and ReadOnlyRegisters holds the status fields from register 64
 * upward. Register035Bank bundles one new instance of each. The classes only hold data. Each
 * instance builds its own descriptor objects through field initializers, so a change to one bank's
 * descriptor does not show up in another bank.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVILIO035 {
    /// <summary>
    /// Fields are grouped by register and listed from the highest Index down within each register.
    /// For a field that fits in one register, Index plus Length stays at or below 8. For example,
    /// OSC_DRV at Index 4 with Length 4 covers bits 4 to 7 of register 0. A new field must not
    /// overlap the bits of an existing field in the same register, because nothing here checks for
    /// overlap.
    /// </summary>
    public class ReadWriteRegisters {
        public PropertyType OSC_DRV = new PropertyType() { Register = 0, Index = 4, Length = 4 };
        /// <summary>
        /// Together with OSC_DRV above and the two one-bit fields below, this fills every bit of
        /// register 0: bits 7 to 4, 3 to 2, 1 and 0.
        /// </summary>
        public PropertyType CLK_GEAR = new PropertyType() { Register = 0, Index = 2, Length = 2 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        public PropertyType SOFT_RESET = new PropertyType() { Register = 0, Index = 0, Length = 1 };
        public PropertyType SERIAL_LENGTH = new PropertyType() { Register = 1, Index = 6, Length = 2 };
        public PropertyType SERIAL_MODE = new PropertyType() { Register = 1, Index = 4, Length = 2 };
        public PropertyType AUTO_SELECT = new PropertyType() { Register = 1, Index = 2, Length = 2 };
        public PropertyType INPUT_SELECT = new PropertyType() { Register = 1, Index = 0, Length = 2 };
        public PropertyType AUTOMUTE_CONFIG = new PropertyType() { Register = 2, Index = 6, Length = 2 };
        /// <summary>
        /// Index 2 with Length 2 gives bits 2 and 3. No descriptor here covers bits 4 and 5 of
        /// register 2.
        /// </summary>
        public PropertyType CH2_MIX_SEL = new PropertyType() { Register = 2, Index = 2, Length = 2 };
        public PropertyType CH1_MIX_SEL = new PropertyType() { Register = 2, Index = 0, Length = 2 };
        public PropertyType DITHER_SCALE = new PropertyType() { Register = 3, Index = 4, Length = 4 };
        /// <summary>
        /// The three SPDIF flags take bits 3, 2 and 1 of register 3, below the four-bit
        /// DITHER_SCALE at bits 4 to 7. Bit 0 has no descriptor.
        /// </summary>
        public PropertyType SPDIF_USER_BITS = new PropertyType() { Register = 3, Index = 3, Length = 1 };
        public PropertyType SPDIF_IG_DATA = new PropertyType() { Register = 3, Index = 2, Length = 1 };
        public PropertyType SPDIF_IG_VALID = new PropertyType() { Register = 3, Index = 1, Length = 1 };
        /// <summary>
        /// This takes all eight bits of register 4. AUTOMUTE_LEVEL below takes only bits 0 to 6 of
        /// register 5, so its values fit in 0 to 127.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType() { Register = 4, Index = 0, Length = 8 };
        public PropertyType AUTOMUTE_LEVEL = new PropertyType() { Register = 5, Index = 0, Length = 7 };
        public PropertyType AUTO_DEEMPH = new PropertyType() { Register = 6, Index = 7, Length = 1 };
        public PropertyType DEEMPH_ENB = new PropertyType() { Register = 6, Index = 6, Length = 1 };
        public PropertyType DEEMPH_SEL = new PropertyType() { Register = 6, Index = 4, Length = 2 };
        public PropertyType DOP_ENABLE = new PropertyType() { Register = 6, Index = 3, Length = 1 };
        /// <summary>
        /// Register 6 is fully covered: AUTO_DEEMPH at bit 7, DEEMPH_ENB at bit 6, DEEMPH_SEL at
        /// bits 4 to 5, DOP_ENABLE at bit 3 and VOLUME_RATE at bits 0 to 2.
        /// </summary>
        public PropertyType VOLUME_RATE = new PropertyType() { Register = 6, Index = 0, Length = 3 };
        public PropertyType FILTER_SHAPE = new PropertyType() { Register = 7, Index = 5, Length = 3 };
        public PropertyType USE_NS_EXT = new PropertyType() { Register = 7, Index = 4, Length = 1 };
        public PropertyType BYPASS_OSF = new PropertyType() { Register = 7, Index = 3, Length = 1 };
        public PropertyType MUTE = new PropertyType() { Register = 7, Index = 0, Length = 1 };
        public PropertyType GPIO2_CFG = new PropertyType() { Register = 8, Index = 4, Length = 4 };
        public PropertyType GPIO1_CFG = new PropertyType() { Register = 8, Index = 0, Length = 4 };
        public PropertyType GPIO4_CFG = new PropertyType() { Register = 9, Index = 4, Length = 4 };
        public PropertyType GPIO3_CFG = new PropertyType() { Register = 9, Index = 0, Length = 4 };
        public PropertyType MASTER_MODE = new PropertyType() { Register = 10, Index = 7, Length = 1 };
        public PropertyType MASTER_DIV = new PropertyType() { Register = 10, Index = 5, Length = 2 };
        public PropertyType MODE_128FS = new PropertyType() { Register = 10, Index = 4, Length = 1 };
        public PropertyType LOCK_SPEED = new PropertyType() { Register = 10, Index = 0, Length = 4 };
        public PropertyType SPDIF_SEL = new PropertyType() { Register = 11, Index = 4, Length = 4 };
        public PropertyType CH2_ANALOG_SWAP = new PropertyType() { Register = 11, Index = 3, Length = 1 };
        public PropertyType CH1_ANALOG_SWAP = new PropertyType() { Register = 11, Index = 2, Length = 1 };
        public PropertyType NSMOD_LEGACY = new PropertyType() { Register = 11, Index = 1, Length = 1 };
        public PropertyType NSMOD_GAIN = new PropertyType() { Register = 11, Index = 0, Length = 1 };
        public PropertyType DPLL_BW_SERIAL = new PropertyType() { Register = 12, Index = 4, Length = 4 };
        public PropertyType DPLL_BW_DSD = new PropertyType() { Register = 12, Index = 0, Length = 4 };
        public PropertyType NS_DITHER_ENB = new PropertyType() { Register = 13, Index = 7, Length = 1 };
        public PropertyType THD_ENB = new PropertyType() { Register = 13, Index = 6, Length = 1 };
        public PropertyType FORCE_FIFTY_FIFTY = new PropertyType() { Register = 13, Index = 5, Length = 1 };
        public PropertyType NSMOD_FIR4 = new PropertyType() { Register = 13, Index = 4, Length = 1 };
        public PropertyType PHASE_SHIFT = new PropertyType() { Register = 13, Index = 0, Length = 4 };
        public PropertyType SOFT_START = new PropertyType() { Register = 14, Index = 7, Length = 1 };
        public PropertyType SOFT_START_ON_LOCK = new PropertyType() { Register = 14, Index = 6, Length = 1 };
        public PropertyType SOFT_START_TIME = new PropertyType() { Register = 14, Index = 0, Length = 5 };
        /// <summary>
        /// VOLUME2 shares Register 15 with VOLUME1 but starts at Index 8, so the pair spans 16
        /// bits. The next descriptor moves on to register 17, which fits this pair running past
        /// register 15.
        /// </summary>
        public PropertyType VOLUME2 = new PropertyType() { Register = 15, Index = 8, Length = 8 };
        public PropertyType VOLUME1 = new PropertyType() { Register = 15, Index = 0, Length = 8 };
        /// <summary>
        /// This field is 32 bits wide, and the next listed register is 21, four past 17. Every wide
        /// entry in this class is followed by a gap in register numbers equal to Length divided by
        /// 8. For example, THD_COMP_C2 is 16 bits at register 22, and the next entry is at 24.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType() { Register = 17, Index = 0, Length = 32 };
        public PropertyType GPIO_SEL2 = new PropertyType() { Register = 21, Index = 6, Length = 2 };
        public PropertyType GPIO_SEL1 = new PropertyType() { Register = 21, Index = 4, Length = 2 };
        public PropertyType THD_COMP_C2 = new PropertyType() { Register = 22, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3 = new PropertyType() { Register = 24, Index = 0, Length = 16 };
        public PropertyType ASRC_EN = new PropertyType() { Register = 27, Index = 7, Length = 1 };
        public PropertyType NS_PP = new PropertyType() { Register = 27, Index = 4, Length = 1 };
        public PropertyType CH1_VOLUME = new PropertyType() { Register = 27, Index = 3, Length = 1 };
        public PropertyType LATCH_VOLUME = new PropertyType() { Register = 27, Index = 2, Length = 1 };
        public PropertyType GAIN_18DB = new PropertyType() { Register = 27, Index = 0, Length = 2 };
        public PropertyType EXP_BITS = new PropertyType() { Register = 28, Index = 0, Length = 8 };
        public PropertyType INVERT_GPIO = new PropertyType() { Register = 29, Index = 6, Length = 2 };
        /// <summary>
        /// Register 30 holds 16 bits: CP_CLK_SEL at bits 14 to 15, CP_CLK_EN at bits 12 to 13 and
        /// CP_CLK_DIV at bits 0 to 11. Index values above 7 therefore count past the first eight
        /// bits of the group.
        /// </summary>
        public PropertyType CP_CLK_SEL = new PropertyType() { Register = 30, Index = 14, Length = 2 };
        public PropertyType CP_CLK_EN = new PropertyType() { Register = 30, Index = 12, Length = 2 };
        public PropertyType CP_CLK_DIV = new PropertyType() { Register = 30, Index = 0, Length = 12 };
        public PropertyType AUTOMUTE_MASK = new PropertyType() { Register = 33, Index = 1, Length = 1 };
        public PropertyType LOCK_MASK = new PropertyType() { Register = 33, Index = 0, Length = 1 };
        /// <summary>
        /// NCO_NUM is 32 bits at register 34, and the next descriptor is at 38, which follows the
        /// Length divided by 8 spacing.
        /// </summary>
        public PropertyType NCO_NUM = new PropertyType() { Register = 34, Index = 0, Length = 32 };
        public PropertyType IO_WK = new PropertyType() { Register = 38, Index = 0, Length = 5 };
        public PropertyType AMP_PDB_SS = new PropertyType() { Register = 39, Index = 7, Length = 1 };
        public PropertyType AMP_PDB = new PropertyType() { Register = 39, Index = 6, Length = 1 };
        public PropertyType VREG_EN = new PropertyType() { Register = 39, Index = 5, Length = 1 };
        public PropertyType CPS_EN_O = new PropertyType() { Register = 39, Index = 4, Length = 1 };
        public PropertyType CPW_EN = new PropertyType() { Register = 39, Index = 2, Length = 2 };
        public PropertyType SW_CTRL_EN = new PropertyType() { Register = 39, Index = 0, Length = 2 };
        public PropertyType COEFF_STAGE = new PropertyType() { Register = 40, Index = 7, Length = 1 };
        public PropertyType COEFF_ADDR = new PropertyType() { Register = 40, Index = 0, Length = 7 };
        /// <summary>
        /// This is a 24-bit field at register 41. The next descriptor is at register 44, which is
        /// 41 plus 24 divided by 8.
        /// </summary>
        public PropertyType PROG_COEFF_DATA = new PropertyType() { Register = 41, Index = 0, Length = 24 };
        public PropertyType STAGE2_EVEN = new PropertyType() { Register = 44, Index = 2, Length = 1 };
        public PropertyType PROG_WE = new PropertyType() { Register = 44, Index = 1, Length = 1 };
        public PropertyType PROG_EN = new PropertyType() { Register = 44, Index = 0, Length = 1 };
        public PropertyType LOW_ORDER = new PropertyType() { Register = 45, Index = 7, Length = 1 };
        public PropertyType LOW_POWER = new PropertyType() { Register = 45, Index = 6, Length = 1 };
        public PropertyType CALIB_EN = new PropertyType() { Register = 45, Index = 5, Length = 1 };
        public PropertyType CALIB_LATCH = new PropertyType() { Register = 45, Index = 4, Length = 1 };
        public PropertyType BIAS_CTRL = new PropertyType() { Register = 45, Index = 0, Length = 4 };
        public PropertyType ADC_ORDER = new PropertyType() { Register = 46, Index = 6, Length = 1 };
        public PropertyType ADC_CLK = new PropertyType() { Register = 46, Index = 4, Length = 2 };
        public PropertyType ADC_DITHERB = new PropertyType() { Register = 46, Index = 2, Length = 1 };
        public PropertyType ADC_PDB = new PropertyType() { Register = 46, Index = 0, Length = 1 };
        /// <summary>
        /// ADC_FTR_SCALE, ADC_FBQ_SCALE1 and ADC_FBQ_SCALE2 are each 16 bits wide, so their
        /// Register values step by two: 47, 49, 51.
        /// </summary>
        public PropertyType ADC_FTR_SCALE = new PropertyType() { Register = 47, Index = 0, Length = 16 };
        public PropertyType ADC_FBQ_SCALE1 = new PropertyType() { Register = 49, Index = 0, Length = 16 };
        public PropertyType ADC_FBQ_SCALE2 = new PropertyType() { Register = 51, Index = 0, Length = 16 };
        /// <summary>
        /// This 12-bit field at register 53 is the last read-write entry. The read-only descriptors
        /// start at register 64.
        /// </summary>
        public PropertyType DAC2_SCALE = new PropertyType() { Register = 53, Index = 0, Length = 12 };
    }
    /// <summary>
    /// Register 64 packs the six-bit CHIP_ID into bits 2 to 7, with the two one-bit status flags
    /// below it at bits 1 and 0.
    /// </summary>
    public class ReadOnlyRegisters {
        public PropertyType CHIP_ID = new PropertyType() { Register = 64, Index = 2, Length = 6 };
        public PropertyType AUTOMUTE_STATUS = new PropertyType() { Register = 64, Index = 1, Length = 1 };
        public PropertyType LOCK_STATUS = new PropertyType() { Register = 64, Index = 0, Length = 1 };
        public PropertyType GPIO2_READBACK = new PropertyType() { Register = 65, Index = 1, Length = 1 };
        public PropertyType GPIO1_READBACK = new PropertyType() { Register = 65, Index = 0, Length = 1 };
        /// <summary>
        /// DPLL_NUM is 32 bits starting at Index 0 of register 66.
        /// </summary>
        public PropertyType DPLL_NUM = new PropertyType() { Register = 66, Index = 0, Length = 32 };
    }
    /// <summary>
    /// Both properties start out with new instances, so a newly created bank has both groups
    /// populated. The public setters can still replace either group with another instance.
    /// </summary>
    public class Register035Bank {
        public ReadWriteRegisters ReadWriteRegisters { get; set; } = new ReadWriteRegisters();
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
