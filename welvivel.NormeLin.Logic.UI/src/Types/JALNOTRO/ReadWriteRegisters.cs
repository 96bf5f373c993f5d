/*
 * Maps the configurable registers, 0 through 59 and 128 through 151, to named bit fields. Each
 * field is a PropertyType with a register number, the lowest bit of the field (Index) and its
 * width (Length). Fields that share a register split its bits without overlapping, and fields
 * wider than eight bits run into the following register numbers, so the next field appears only
 * after that span. The fields are public and can be reassigned, and each ReadWriteRegisters object
 * starts with its own PropertyType objects.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.JALNOTRO
{
    public class ReadWriteRegisters
    {

        /// <summary>
        /// Bits 2 and 3 of register 0; CLK_GEAR_RB in ReadOnlyRegisters occupies the same two bits
        /// of register 65.
        /// </summary>
        public PropertyType CLK_GEAR = new PropertyType
        {
            Register = 0,
            Index = 2,
            Length = 2

        };
        public PropertyType BIST_MODE = new PropertyType
        {
            Register = 0,
            Index = 1,
            Length = 1

        };
        /// <summary>
        /// Bit 0 of register 0, the lowest register number in the document. AlwaysOnRegisters has
        /// its own AO_SOFT_RESET at bit 0 of register 192, so the two names refer to different
        /// registers.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType
        {
            Register = 0,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 1 is split into four 2-bit fields: SERIAL_LENGTH at bits 6 and 7, SERIAL_MODE
        /// at 4 and 5, AUTO_SELECT at 2 and 3, and INPUT_SELECT at 0 and 1. Each holds 0 to 3.
        /// </summary>
        public PropertyType SERIAL_LENGTH = new PropertyType
        {
            Register = 1,
            Index = 6,
            Length = 2

        };
        public PropertyType SERIAL_MODE = new PropertyType
        {
            Register = 1,
            Index = 4,
            Length = 2

        };
        public PropertyType AUTO_SELECT = new PropertyType
        {
            Register = 1,
            Index = 2,
            Length = 2

        };
        /// <summary>
        /// Only two bits, so values above 3, such as those the four-bit INPUT_SELECTION in register
        /// 72 can hold, cannot be stored here.
        /// </summary>
        public PropertyType INPUT_SELECT = new PropertyType
        {
            Register = 1,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// Register 2 packs AUTOMUTE_CONFIG into bits 6 and 7, two single-bit flags into 5 and 4,
        /// and the two mix selectors into bits 2 and 3 and bits 0 and 1.
        /// </summary>
        public PropertyType AUTOMUTE_CONFIG = new PropertyType
        {
            Register = 2,
            Index = 6,
            Length = 2

        };
        public PropertyType ANALOG_AUTOMUTE = new PropertyType
        {
            Register = 2,
            Index = 5,
            Length = 1

        };
        public PropertyType AUTOMUTE_TIMER_FAST = new PropertyType
        {
            Register = 2,
            Index = 4,
            Length = 1

        };
        public PropertyType CH2_MIX_SEL = new PropertyType
        {
            Register = 2,
            Index = 2,
            Length = 2

        };
        public PropertyType CH1_MIX_SEL = new PropertyType
        {
            Register = 2,
            Index = 0,
            Length = 2

        };
        public PropertyType ANALOG_USE_SECONDARY = new PropertyType
        {
            Register = 3,
            Index = 7,
            Length = 1

        };
        public PropertyType ENABLE_DETECTS = new PropertyType
        {
            Register = 3,
            Index = 6,
            Length = 1

        };
        public PropertyType ANALOG_1DB_ENB = new PropertyType
        {
            Register = 3,
            Index = 5,
            Length = 1

        };
        /// <summary>
        /// Five bits, 0 through 4, so values 0 to 31. ANALOG_VOLUME_SECONDARY in register 9 has the
        /// same width and position.
        /// </summary>
        public PropertyType ANALOG_VOLUME_MAIN = new PropertyType
        {
            Register = 3,
            Index = 0,
            Length = 5

        };
        /// <summary>
        /// Takes all eight bits of register 4, giving 0 to 255.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType
        {
            Register = 4,
            Index = 0,
            Length = 8

        };
        /// <summary>
        /// Seven bits from bit 0, so 0 to 127; bit 7 of register 5 has no field in this class.
        /// </summary>
        public PropertyType AUTOMUTE_LEVEL = new PropertyType
        {
            Register = 5,
            Index = 0,
            Length = 7

        };
        /// <summary>
        /// The upper four bits of register 6, bits 4 through 7. A value v placed at bit 4
        /// contributes v times 16 to the register, so v = 5 gives 80.
        /// </summary>
        public PropertyType DITHER_SCALE = new PropertyType
        {
            Register = 6,
            Index = 4,
            Length = 4

        };
        public PropertyType DOP_ENABLE = new PropertyType
        {
            Register = 6,
            Index = 3,
            Length = 1

        };
        /// <summary>
        /// Three bits, 0 through 2, so 0 to 7, just below DOP_ENABLE at bit 3.
        /// </summary>
        public PropertyType VOLUME_RATE = new PropertyType
        {
            Register = 6,
            Index = 0,
            Length = 3

        };
        /// <summary>
        /// Three bits, 5 through 7. With the bypass flags at 4 and 3 and MUTE at 0, bits 1 and 2 of
        /// register 7 have no field here.
        /// </summary>
        public PropertyType FILTER_SHAPE = new PropertyType
        {
            Register = 7,
            Index = 5,
            Length = 3

        };
        public PropertyType BYPASS_STAGE_1 = new PropertyType
        {
            Register = 7,
            Index = 4,
            Length = 1

        };
        public PropertyType BYPASS_OSF = new PropertyType
        {
            Register = 7,
            Index = 3,
            Length = 1

        };
        /// <summary>
        /// MUTE shares register 7 with FILTER_SHAPE and both bypass flags, so writing the whole
        /// register has to carry those bits along unchanged.
        /// </summary>
        public PropertyType MUTE = new PropertyType
        {
            Register = 7,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 8 is split into halves: GPIO2_CFG in bits 4 through 7 and GPIO1_CFG in bits 0
        /// through 3, each holding 0 to 15.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType
        {
            Register = 8,
            Index = 4,
            Length = 4

        };
        public PropertyType GPIO1_CFG = new PropertyType
        {
            Register = 8,
            Index = 0,
            Length = 4

        };
        public PropertyType ANALOG_VOLUME_SECONDARY = new PropertyType
        {
            Register = 9,
            Index = 0,
            Length = 5

        };
        /// <summary>
        /// Register 10 holds MASTER_MODE at bit 7, MASTER_DIV at bits 5 and 6, FS128_MODE at bit 4
        /// and LOCK_SPEED at bits 0 through 3, so every bit is named.
        /// </summary>
        public PropertyType MASTER_MODE = new PropertyType
        {
            Register = 10,
            Index = 7,
            Length = 1

        };
        public PropertyType MASTER_DIV = new PropertyType
        {
            Register = 10,
            Index = 5,
            Length = 2

        };
        public PropertyType FS128_MODE = new PropertyType
        {
            Register = 10,
            Index = 4,
            Length = 1

        };
        public PropertyType LOCK_SPEED = new PropertyType
        {
            Register = 10,
            Index = 0,
            Length = 4

        };
        public PropertyType OC_SD_EN = new PropertyType
        {
            Register = 11,
            Index = 7,
            Length = 1

        };
        /// <summary>
        /// Three bits, 4 through 6, between OC_SD_EN at bit 7 and DSD_1024 at bit 3. With
        /// MASTER_MODE_DIV64 at bit 2, bits 0 and 1 of register 11 have no field in this class.
        /// </summary>
        public PropertyType OC_SD_GAIN = new PropertyType
        {
            Register = 11,
            Index = 4,
            Length = 3

        };
        public PropertyType DSD_1024 = new PropertyType
        {
            Register = 11,
            Index = 3,
            Length = 1

        };
        public PropertyType MASTER_MODE_DIV64 = new PropertyType
        {
            Register = 11,
            Index = 2,
            Length = 1

        };
        /// <summary>
        /// Register 12 holds DPLL_BW_SERIAL in bits 4 through 7 and DPLL_BW_DSD in bits 0 through
        /// 3, each 0 to 15.
        /// </summary>
        public PropertyType DPLL_BW_SERIAL = new PropertyType
        {
            Register = 12,
            Index = 4,
            Length = 4

        };
        public PropertyType DPLL_BW_DSD = new PropertyType
        {
            Register = 12,
            Index = 0,
            Length = 4

        };
        public PropertyType NSMOD_DITHER_BYPASS = new PropertyType
        {
            Register = 13,
            Index = 7,
            Length = 1

        };
        public PropertyType BYPASS_THD = new PropertyType
        {
            Register = 13,
            Index = 6,
            Length = 1

        };
        public PropertyType NO_DITHER = new PropertyType
        {
            Register = 13,
            Index = 5,
            Length = 1

        };
        public PropertyType MONO_MODE = new PropertyType
        {
            Register = 13,
            Index = 4,
            Length = 1

        };
        /// <summary>
        /// Four bits, 0 through 3, under four single-bit flags at bits 4 through 7 of register 13.
        /// </summary>
        public PropertyType PHASE_SHIFT = new PropertyType
        {
            Register = 13,
            Index = 0,
            Length = 4

        };
        public PropertyType SOFT_START = new PropertyType
        {
            Register = 14,
            Index = 7,
            Length = 1

        };
        public PropertyType SOFT_START_ON_LOCK = new PropertyType
        {
            Register = 14,
            Index = 6,
            Length = 1

        };
        public PropertyType SOFT_START_TYPE = new PropertyType
        {
            Register = 14,
            Index = 5,
            Length = 1

        };
        /// <summary>
        /// Five bits, 0 through 4, so 0 to 31, below the three flags at bits 5, 6 and 7 of register
        /// 14.
        /// </summary>
        public PropertyType SOFT_START_TIME = new PropertyType
        {
            Register = 14,
            Index = 0,
            Length = 5

        };
        /// <summary>
        /// Index 8 with Length 8 places VOLUME_1 in bits 8 through 15, above VOLUME_2 in bits 0
        /// through 7. Register 15 is therefore treated as 16 bits wide, and the next field starts
        /// at 17.
        /// </summary>
        public PropertyType VOLUME_1 = new PropertyType
        {
            Register = 15,
            Index = 8,
            Length = 8

        };
        public PropertyType VOLUME_2 = new PropertyType
        {
            Register = 15,
            Index = 0,
            Length = 8

        };
        /// <summary>
        /// Fills 32 bits starting at register 17, so no other field is defined until register 21.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType
        {
            Register = 17,
            Index = 0,
            Length = 32

        };
        public PropertyType GPIO_INPUT_SEL2 = new PropertyType
        {
            Register = 21,
            Index = 6,
            Length = 2

        };
        public PropertyType GPIO_INPUT_SEL1 = new PropertyType
        {
            Register = 21,
            Index = 4,
            Length = 2

        };
        /// <summary>
        /// ABG_TUNE_2V and ABG_TUNE_1V take bits 2 and 3 and bits 0 and 1 of register 21, below the
        /// two GPIO input selectors at bits 4 and 5 and bits 6 and 7.
        /// </summary>
        public PropertyType ABG_TUNE_2V = new PropertyType
        {
            Register = 21,
            Index = 2,
            Length = 2

        };
        public PropertyType ABG_TUNE_1V = new PropertyType
        {
            Register = 21,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// THD_COMP_C2 and THD_COMP_C3 are 16 bits each at registers 22 and 24, two register
        /// numbers apart. The _CH2 versions at 53 and 55 use the same layout.
        /// </summary>
        public PropertyType THD_COMP_C2 = new PropertyType
        {
            Register = 22,
            Index = 0,
            Length = 16

        };
        public PropertyType THD_COMP_C3 = new PropertyType
        {
            Register = 24,
            Index = 0,
            Length = 16

        };
        public PropertyType CP_SS_DELAY = new PropertyType
        {
            Register = 26,
            Index = 0,
            Length = 8

        };
        /// <summary>
        /// Register 27 has single-bit fields at bits 7, 6, 3, 2, 1 and 0; bits 4 and 5 have no
        /// field in this class.
        /// </summary>
        public PropertyType ASRC_EN = new PropertyType
        {
            Register = 27,
            Index = 7,
            Length = 1

        };
        public PropertyType AVC_SEL = new PropertyType
        {
            Register = 27,
            Index = 6,
            Length = 1
        };
        public PropertyType CH1_VOLUME = new PropertyType
        {
            Register = 27,
            Index = 3,
            Length = 1
        };
        public PropertyType LATCH_VOLUME = new PropertyType
        {
            Register = 27,
            Index = 2,
            Length = 1
        };
        public PropertyType FIN_FLIP = new PropertyType
        {
            Register = 27,
            Index = 1,
            Length = 1
        };
        public PropertyType BYPASS_IIR = new PropertyType
        {
            Register = 27,
            Index = 0,
            Length = 1
        };
        /// <summary>
        /// Bits 6 and 7. With AUTO_CLK_GEAR at bit 2 and MAX_CLK_GEAR at bits 0 and 1, bits 3
        /// through 5 of register 29 have no field here.
        /// </summary>
        public PropertyType INVERT_GPIO = new PropertyType
        {
            Register = 29,
            Index = 6,
            Length = 2

        };
        public PropertyType AUTO_CLK_GEAR = new PropertyType
        {
            Register = 29,
            Index = 2,
            Length = 1

        };
        public PropertyType MAX_CLK_GEAR = new PropertyType
        {
            Register = 29,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// CP_CLK_SEL, CP_CLK_EN and CP_CLK_DIV divide a 16-bit value at register 30 into bits 14
        /// and 15, bits 12 and 13, and bits 0 through 11. That width is why the next field starts
        /// at 32.
        /// </summary>
        public PropertyType CP_CLK_SEL = new PropertyType
        {
            Register = 30,
            Index = 14,
            Length = 2

        };
        public PropertyType CP_CLK_EN = new PropertyType
        {
            Register = 30,
            Index = 12,
            Length = 2

        };
        /// <summary>
        /// Twelve bits, so values 0 to 4095.
        /// </summary>
        public PropertyType CP_CLK_DIV = new PropertyType
        {
            Register = 30,
            Index = 0,
            Length = 12

        };
        public PropertyType AMP_PDB_SS = new PropertyType
        {
            Register = 32,
            Index = 7,
            Length = 1

        };
        public PropertyType SS_DELAY_ENB = new PropertyType
        {
            Register = 32,
            Index = 6,
            Length = 1

        };
        /// <summary>
        /// AMP_MODE_GPIO covers bits 3 and 4 and AMP_MODE_DEFAULT covers bits 0 and 1, so bit 2 of
        /// register 32 has no field.
        /// </summary>
        public PropertyType AMP_MODE_GPIO = new PropertyType
        {
            Register = 32,
            Index = 3,
            Length = 2

        };
        public PropertyType AMP_MODE_DEFAULT = new PropertyType
        {
            Register = 32,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// Register 33 holds eight independent one-bit masks, from bit 7 down to bit 0, so every
        /// bit of it has a name.
        /// </summary>
        public PropertyType OCR_SD_MASK = new PropertyType
        {
            Register = 33,
            Index = 7,
            Length = 1

        };
        public PropertyType OCL_SD_MASK = new PropertyType
        {
            Register = 33,
            Index = 6,
            Length = 1

        };
        public PropertyType OCR_P_MASK = new PropertyType
        {
            Register = 33,
            Index = 5,
            Length = 1

        };

        public PropertyType OCR_N_MASK = new PropertyType
        {
            Register = 33,
            Index = 4,
            Length = 1

        };
        public PropertyType OCL_P_MASK = new PropertyType
        {
            Register = 33,
            Index = 3,
            Length = 1

        };
        public PropertyType OCL_N_MASK = new PropertyType
        {
            Register = 33,
            Index = 2,
            Length = 1

        };
        public PropertyType AUTOMUTE_MASK = new PropertyType
        {
            Register = 33,
            Index = 1,
            Length = 1

        };
        public PropertyType LOCK_MASK = new PropertyType
        {
            Register = 33,
            Index = 0,
            Length = 1

        };


        /// <summary>
        /// 32 bits starting at register 34, running through register 37; IO_WK follows at 38.
        /// </summary>
        public PropertyType NCO_NUM = new PropertyType
        {
            Register = 34,
            Index = 0,
            Length = 32

        };

        public PropertyType IO_WK = new PropertyType
        {
            Register = 38,
            Index = 0,
            Length = 5

        };
        /// <summary>
        /// COEFF_STAGE at bit 7 and COEFF_ADDR in bits 0 through 6 share register 40, so an address
        /// runs from 0 to 127.
        /// </summary>
        public PropertyType COEFF_STAGE = new PropertyType
        {
            Register = 40,
            Index = 7,
            Length = 1

        };
        public PropertyType COEFF_ADDR = new PropertyType
        {
            Register = 40,
            Index = 0,
            Length = 7

        };

        /// <summary>
        /// 24 bits starting at register 41, so the next field is at 44. ReadOnlyRegisters has
        /// PROG_COEFF_OUT with the same width at register 73.
        /// </summary>
        public PropertyType PROG_COEFF_DATA = new PropertyType
        {
            Register = 41,
            Index = 0,
            Length = 24

        };

        /// <summary>
        /// Register 44 uses only bits 0 through 2, one flag each.
        /// </summary>
        public PropertyType EVEN_STAGE2_COEFF = new PropertyType
        {
            Register = 44,
            Index = 2,
            Length = 1

        };
        public PropertyType PROG_COEFF_WE = new PropertyType
        {
            Register = 44,
            Index = 1,
            Length = 1

        };
        public PropertyType PROG_COEFF_EN = new PropertyType
        {
            Register = 44,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 45 has flags at bits 7 down to 1; bit 0 has no field in this class.
        /// </summary>
        public PropertyType ENAUX = new PropertyType
        {
            Register = 45,
            Index = 7,
            Length = 1

        };
        public PropertyType AREG_PDB = new PropertyType
        {
            Register = 45,
            Index = 6,
            Length = 1

        };

        public PropertyType ENHPA = new PropertyType
        {
            Register = 45,
            Index = 5,
            Length = 1

        };

        public PropertyType CPH_ENS = new PropertyType
        {
            Register = 45,
            Index = 4,
            Length = 1

        };
        public PropertyType CPH_ENW = new PropertyType
        {
            Register = 45,
            Index = 3,
            Length = 1

        };
        public PropertyType APDB = new PropertyType
        {
            Register = 45,
            Index = 2,
            Length = 1

        };
        public PropertyType CP_CLKIO_SEL = new PropertyType
        {
            Register = 45,
            Index = 1,
            Length = 1

        };
        /// <summary>
        /// Register 46 defines bit 7 and bits 5 through 0; bit 6 has no field here.
        /// </summary>
        public PropertyType DIG_OVER_EN = new PropertyType
        {
            Register = 46,
            Index = 7,
            Length = 1

        };
        public PropertyType LOW_POWER = new PropertyType
        {
            Register = 46,
            Index = 5,
            Length = 1

        };
        public PropertyType LOW_POWER_CLK_GEAR = new PropertyType
        {
            Register = 46,
            Index = 4,
            Length = 1

        };
        public PropertyType LOW_POWER_CP_CLK = new PropertyType
        {
            Register = 46,
            Index = 3,
            Length = 1

        };
        public PropertyType SEL1V = new PropertyType
        {
            Register = 46,
            Index = 2,
            Length = 1

        };

        public PropertyType SHTOUTB = new PropertyType
        {
            Register = 46,
            Index = 1,
            Length = 1

        };
        public PropertyType SHTINB = new PropertyType
        {
            Register = 46,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 47 is fully covered by eight single-bit fields.
        /// </summary>
        public PropertyType ENFCB = new PropertyType
        {
            Register = 47,
            Index = 7,
            Length = 1

        };
        public PropertyType ENCP_OE = new PropertyType
        {
            Register = 47,
            Index = 6,
            Length = 1

        };
        public PropertyType ENAUX_OE = new PropertyType
        {
            Register = 47,
            Index = 5,
            Length = 1

        };
        public PropertyType CPL_ENS = new PropertyType
        {
            Register = 47,
            Index = 4,
            Length = 1

        };
        public PropertyType CPL_ENW = new PropertyType
        {
            Register = 47,
            Index = 3,
            Length = 1

        };
        public PropertyType SEL3V3_PS = new PropertyType
        {
            Register = 47,
            Index = 2,
            Length = 1

        };
        public PropertyType ENSM_PS = new PropertyType
        {
            Register = 47,
            Index = 1,
            Length = 1

        };

        public PropertyType SEL3V3_CPH = new PropertyType
        {
            Register = 47,
            Index = 0,
            Length = 1

        };
        public PropertyType LBHPH_REG = new PropertyType
        {
            Register = 48,
            Index = 7,
            Length = 1

        };
        public PropertyType ENHPA_OUT = new PropertyType
        {
            Register = 48,
            Index = 6,
            Length = 1

        };
        public PropertyType AMP_PDB_ON_OC = new PropertyType
        {
            Register = 48,
            Index = 5,
            Length = 1

        };
        public PropertyType CP_BYPASS_SS2 = new PropertyType
        {
            Register = 48,
            Index = 4,
            Length = 1

        };

        public PropertyType HPA_HIQ = new PropertyType
        {
            Register = 48,
            Index = 3,
            Length = 1

        };

        public PropertyType ENABLE_SEPARATE_THD_COMP = new PropertyType
        {
            Register = 48,
            Index = 2,
            Length = 1

        };
        /// <summary>
        /// Bits 0 and 1 of register 48, under six single-bit flags at bits 2 through 7.
        /// </summary>
        public PropertyType STATE3_CTRL_SEL = new PropertyType
        {
            Register = 48,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// Index 12 with Length 12 covers bits 12 through 23, and CLK_GEAR_MIN_THRESH covers bits 0
        /// through 11. This 24-bit span is why the next field starts at 52, and each threshold runs
        /// from 0 to 4095.
        /// </summary>
        public PropertyType CLK_GEAR_MAX_THRESH = new PropertyType
        {
            Register = 49,
            Index = 12,
            Length = 12

        };
        public PropertyType CLK_GEAR_MIN_THRESH = new PropertyType
        {
            Register = 49,
            Index = 0,
            Length = 12

        };
        public PropertyType CP_SS2_DELAY = new PropertyType
        {
            Register = 52,
            Index = 0,
            Length = 8

        };
        /// <summary>
        /// Same 16-bit layout as THD_COMP_C2 and THD_COMP_C3, here at registers 53 and 55.
        /// </summary>
        public PropertyType THD_COMP_C2_CH2 = new PropertyType
        {
            Register = 53,
            Index = 0,
            Length = 16

        };
        public PropertyType THD_COMP_C3_CH2 = new PropertyType
        {
            Register = 55,
            Index = 0,
            Length = 16

        };

        public PropertyType CG_CPH_PS = new PropertyType
        {
            Register = 57,
            Index = 7,
            Length = 1

        };

        public PropertyType CG_ABG_TUNE = new PropertyType
        {
            Register = 57,
            Index = 6,
            Length = 1

        };
        public PropertyType CG_UNLATCH_ON_MUTE = new PropertyType
        {
            Register = 57,
            Index = 5,
            Length = 1

        };
        /// <summary>
        /// Four bits, 1 through 4, between CG_UNLATCH_ON_MUTE at bit 5 and CG_ENABLE at bit 0. A
        /// value v therefore shows in the register as v times 2, so v = 9 gives 18.
        /// </summary>
        public PropertyType CG_DECAY_RATE = new PropertyType
        {
            Register = 57,
            Index = 1,
            Length = 4

        };
        public PropertyType CG_ENABLE = new PropertyType
        {
            Register = 57,
            Index = 0,
            Length = 1

        };

        public PropertyType CG_LATCH_MODE = new PropertyType
        {
            Register = 58,
            Index = 7,
            Length = 1

        };
        /// <summary>
        /// Seven bits under CG_LATCH_MODE at bit 7, values 0 to 127.
        /// </summary>
        public PropertyType CG_DECAY_DELAY = new PropertyType
        {
            Register = 58,
            Index = 0,
            Length = 7

        };
        public PropertyType CG_THRESHOLD = new PropertyType
        {
            Register = 59,
            Index = 0,
            Length = 8

        };


        /// <summary>
        /// After CG_THRESHOLD at register 59, the next field is here at register 128; no fields are
        /// defined for the numbers in between.
        /// </summary>
        public PropertyType BYPASS_CT = new PropertyType
        {
            Register = 128,
            Index = 7,
            Length = 1

        };

        public PropertyType ENABLE_PLL_LOCK = new PropertyType
        {
            Register = 128,
            Index = 6,
            Length = 1

        };
        public PropertyType DISABLE_IIR_DITHER = new PropertyType
        {
            Register = 128,
            Index = 5,
            Length = 1

        };
        public PropertyType ENABLE_1OV8_GAIN_MODE = new PropertyType
        {
            Register = 128,
            Index = 4,
            Length = 1

        };
        public PropertyType ENABLE_NSMOD_CLIP = new PropertyType
        {
            Register = 128,
            Index = 3,
            Length = 1

        };
        public PropertyType ENABLE_NSMOD_FB_FILTER = new PropertyType
        {
            Register = 128,
            Index = 2,
            Length = 1

        };
        /// <summary>
        /// Bits 0 and 1 of register 128, under five single-bit flags at bits 2 through 7.
        /// </summary>
        public PropertyType NSMOS_DITHER_TYPE = new PropertyType
        {
            Register = 128,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// Register 129 is fully covered by eight single-bit fields.
        /// </summary>
        public PropertyType DWA_MODE_CH1_REG = new PropertyType
        {
            Register = 129,
            Index = 7,
            Length = 1

        };

        public PropertyType DWA_MODE_CH2_REG = new PropertyType
        {
            Register = 129,
            Index = 6,
            Length = 1

        };

        public PropertyType FORCE_ZERO = new PropertyType
        {
            Register = 129,
            Index = 5,
            Length = 1

        };

        public PropertyType FORCE_MID = new PropertyType
        {
            Register = 129,
            Index = 4,
            Length = 1

        };
        public PropertyType FORCE_HIGH = new PropertyType
        {
            Register = 129,
            Index = 3,
            Length = 1

        };
        public PropertyType FORCE_5050_REG = new PropertyType
        {
            Register = 129,
            Index = 2,
            Length = 1

        };
        public PropertyType DEM_DIFF = new PropertyType
        {
            Register = 129,
            Index = 1,
            Length = 1

        };
        public PropertyType ENABLE_DEM_DIFF_REG = new PropertyType
        {
            Register = 129,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Two 16-bit fields at registers 130 and 132, so the next field is at 134.
        /// </summary>
        public PropertyType CH1_CROSSTALK_SCALE = new PropertyType
        {
            Register = 130,
            Index = 0,
            Length = 16

        };
        public PropertyType CH2_CROSSTALK_SCALE = new PropertyType
        {
            Register = 132,
            Index = 0,
            Length = 16

        };

        public PropertyType DAC_TRIB_CH2 = new PropertyType
        {
            Register = 134,
            Index = 7,
            Length = 1

        };

        public PropertyType DAC_TRIB_CH1 = new PropertyType
        {
            Register = 134,
            Index = 6,
            Length = 1

        };
        public PropertyType DVDD_SHUNT_ENB = new PropertyType
        {
            Register = 134,
            Index = 5,
            Length = 1

        };
        /// <summary>
        /// Register 134 defines bits 7, 6, 5 and 3 through 0; bit 4 has no field in this class.
        /// </summary>
        public PropertyType CH2_ANALOG_SWAP = new PropertyType
        {
            Register = 134,
            Index = 3,
            Length = 1

        };
        public PropertyType CH1_ANALOG_SWAP = new PropertyType
        {
            Register = 134,
            Index = 2,
            Length = 1

        };
        public PropertyType ENABLE_BCK_DETECT = new PropertyType
        {
            Register = 134,
            Index = 1,
            Length = 1

        };
        public PropertyType ENABLE_WS_DETECT = new PropertyType
        {
            Register = 134,
            Index = 0,
            Length = 1

        };

        /// <summary>
        /// Register 135 is fully covered by eight single-bit fields, from DISABLE_ENCMP at bit 7 to
        /// PDB_FBAMPL at bit 0.
        /// </summary>
        public PropertyType DISABLE_ENCMP = new PropertyType
        {
            Register = 135,
            Index = 7,
            Length = 1

        };
        public PropertyType DISABLE_FB_AMP_CH2 = new PropertyType
        {
            Register = 135,
            Index = 6,
            Length = 1

        };
        public PropertyType DISABLE_FB_AMP_CH1 = new PropertyType
        {
            Register = 135,
            Index = 5,
            Length = 1

        };
        public PropertyType ENCMP_ALWAYS_ON = new PropertyType
        {
            Register = 135,
            Index = 4,
            Length = 1

        };
        public PropertyType SEL_PSD_1V2 = new PropertyType
        {
            Register = 135,
            Index = 3,
            Length = 1

        };
        public PropertyType ENCMP = new PropertyType
        {
            Register = 135,
            Index = 2,
            Length = 1

        };
        public PropertyType PDB_FBAMPR = new PropertyType
        {
            Register = 135,
            Index = 1,
            Length = 1

        };
        public PropertyType PDB_FBAMPL = new PropertyType
        {
            Register = 135,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 136 is also fully covered by eight single-bit fields, with ENABLE_DRE at bit 0.
        /// </summary>
        public PropertyType DRE_FORCE2 = new PropertyType
        {
            Register = 136,
            Index = 7,
            Length = 1

        };
        public PropertyType DRE_FORCE1 = new PropertyType
        {
            Register = 136,
            Index = 6,
            Length = 1

        };
        public PropertyType DRE_ENABLE_PEAK_FILTER = new PropertyType
        {
            Register = 136,
            Index = 5,
            Length = 1

        };

        public PropertyType DRE_VOLUME_CTRL = new PropertyType
        {
            Register = 136,
            Index = 4,
            Length = 1

        };

        public PropertyType DRE_FB_AMP_DISABLE = new PropertyType
        {
            Register = 136,
            Index = 3,
            Length = 1

        };


        public PropertyType DRE_DWA_ENGAGE = new PropertyType
        {
            Register = 136,
            Index = 2,
            Length = 1

        };

        public PropertyType DRE_NSMOD_DITHER_DISABLE = new PropertyType
        {
            Register = 136,
            Index = 1,
            Length = 1

        };
        public PropertyType ENABLE_DRE = new PropertyType
        {
            Register = 136,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// DRE_GAIN1, DRE_GAIN2, DRE_ON_THRESH and DRE_OFF_THRESH are 16 bits each at 137, 139, 141
        /// and 143, two register numbers apart.
        /// </summary>
        public PropertyType DRE_GAIN1 = new PropertyType
        {
            Register = 137,
            Index = 0,
            Length = 16

        };
        public PropertyType DRE_GAIN2 = new PropertyType
        {
            Register = 139,
            Index = 0,
            Length = 16

        };
        public PropertyType DRE_ON_THRESH = new PropertyType
        {
            Register = 141,
            Index = 0,
            Length = 16

        };
        public PropertyType DRE_OFF_THRESH = new PropertyType
        {
            Register = 143,
            Index = 0,
            Length = 16

        };

        public PropertyType DRE_INSTANT = new PropertyType
        {
            Register = 145,
            Index = 7,
            Length = 1

        };
        /// <summary>
        /// Five bits, 0 through 4, under DRE_INSTANT at bit 7, so bits 5 and 6 of register 145 have
        /// no field.
        /// </summary>
        public PropertyType DRE_DECAY_RATE = new PropertyType
        {
            Register = 145,
            Index = 0,
            Length = 5

        };
        public PropertyType MQA_ENABLE = new PropertyType
        {
            Register = 146,
            Index = 7,
            Length = 1

        };
        /// <summary>
        /// Five bits, 2 through 6, between MQA_ENABLE at bit 7 and MQA_OUT_DELAY at bits 0 and 1. A
        /// value v sits in the register as v times 4, so v = 3 gives 12.
        /// </summary>
        public PropertyType MQA_PALETTE_INDEX_REG = new PropertyType
        {
            Register = 146,
            Index = 2,
            Length = 5

        };

        public PropertyType MQA_OUT_DELAY = new PropertyType
        {
            Register = 146,
            Index = 0,
            Length = 2

        };
        /// <summary>
        /// The upper four bits of register 147, bits 4 through 7.
        /// </summary>
        public PropertyType MQA_SHAPER_DEPTH_OFFSET = new PropertyType
        {
            Register = 147,
            Index = 4,
            Length = 4

        };
        public PropertyType PROG_COEFF_EN_ALLOW_MQA = new PropertyType
        {
            Register = 147,
            Index = 3,
            Length = 1

        };
        public PropertyType MQA_FORCE_FIR_SCALE_2X = new PropertyType
        {
            Register = 147,
            Index = 2,
            Length = 1

        };

        /// <summary>
        /// Bits 0 and 1, with MQA_FORCE_FIR_SCALE_2X at bit 2 and PROG_COEFF_EN_ALLOW_MQA at bit 3
        /// above them.
        /// </summary>
        public PropertyType MQA_CORE_SNIFFER_ENABLED = new PropertyType
        {
            Register = 147,
            Index = 0,
            Length = 2

        };
        public PropertyType MQA_USE_REGISTERS = new PropertyType
        {
            Register = 148,
            Index = 7,
            Length = 1

        };
        public PropertyType MQA_USE_MQA_RENDERING_FOR_PCM = new PropertyType
        {
            Register = 148,
            Index = 6,
            Length = 1

        };

        public PropertyType MQA_SHAPER_FAMILY = new PropertyType
        {
            Register = 148,
            Index = 5,
            Length = 1

        };
        public PropertyType MQA_FORCE_CRC = new PropertyType
        {
            Register = 148,
            Index = 4,
            Length = 1

        };
        /// <summary>
        /// MQA_SHAPER_DEPTH_REG at bits 2 and 3 and MQA_SHAPER_TYPE_REG at bits 0 and 1 fill the
        /// low half of register 148.
        /// </summary>
        public PropertyType MQA_SHAPER_DEPTH_REG = new PropertyType
        {
            Register = 148,
            Index = 2,
            Length = 2

        };
        public PropertyType MQA_SHAPER_TYPE_REG = new PropertyType
        {
            Register = 148,
            Index = 0,
            Length = 2

        };
        public PropertyType MQA_OVERRIDE_SHAPER_DEPTH = new PropertyType
        {
            Register = 149,
            Index = 7,
            Length = 1

        };
        public PropertyType MQA_INTERRUPT_MASK = new PropertyType
        {
            Register = 149,
            Index = 4,
            Length = 1

        };
        /// <summary>
        /// Four bits, 0 through 3. With MQA_INTERRUPT_MASK at bit 4 and MQA_OVERRIDE_SHAPER_DEPTH
        /// at bit 7, bits 5 and 6 of register 149 have no field.
        /// </summary>
        public PropertyType MQA_SHAPER_BITS = new PropertyType
        {
            Register = 149,
            Index = 0,
            Length = 4

        };

        public PropertyType ENABLE_PROG_COEFF_GROUP_DELAY = new PropertyType
        {
            Register = 150,
            Index = 7,
            Length = 1

        };
        /// <summary>
        /// Six bits, 0 through 5, so 0 to 63; bit 6 of register 150 has no field.
        /// </summary>
        public PropertyType MQA_GROUP_DELAY = new PropertyType
        {
            Register = 150,
            Index = 0,
            Length = 6

        };
        /// <summary>
        /// Four bits at register 151, the highest register number in this class.
        /// </summary>
        public PropertyType IIR_DITHER_SCALE = new PropertyType
        {
            Register = 151,
            Index = 0,
            Length = 4

        };


    }
}
