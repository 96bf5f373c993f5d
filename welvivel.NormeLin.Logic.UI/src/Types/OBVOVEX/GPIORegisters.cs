/*
 * Holds a table of named register fields, each a PropertyType giving a Register address plus an
 * Index and Length that place the field inside that register. Nothing here reads or writes
 * anything; the class only groups these descriptors so other code can pick one by field name and
 * pass it on. The fields are instance fields with initializers, so every new GPIORegisters builds
 * its own set of PropertyType objects, and because they are public and not readonly, replacing one
 * on an instance leaves other instances alone. Entries are grouped by ascending Register from 0x35
 * to 0x4B and, within a register, listed from highest Index to lowest.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX
{
    public class GPIORegisters
    {
        /// <summary>
        /// Registers 0x35 through 0x39 each hold two fields of Length 4, one at Index 0 and one at
        /// Index 4, so the pair sits side by side without overlap. GPIO number n maps to Register
        /// 0x35 + (n - 1) / 2, at Index 0 for odd n and Index 4 for even n; for example GPIO7 gives
        /// 0x35 + 3 = 0x38 at Index 0, and GPIO10 gives 0x39 at Index 4.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType
        {
            Register = 0x35,
            Index = 0x4,
            Length = 0x4
        };
        public PropertyType GPIO1_CFG = new PropertyType
        {
            Register = 0x35,
            Index = 0x0,
            Length = 0x4
        };
        public PropertyType GPIO4_CFG = new PropertyType
        {
            Register = 0x36,
            Index = 0x4,
            Length = 0x4
        };
        public PropertyType GPIO3_CFG = new PropertyType
        {
            Register = 0x36,
            Index = 0x0,
            Length = 0x4
        };
        public PropertyType GPIO6_CFG = new PropertyType
        {
            Register = 0x37,
            Index = 0x4,
            Length = 0x4
        };
        public PropertyType GPIO5_CFG = new PropertyType
        {
            Register = 0x37,
            Index = 0x0,
            Length = 0x4
        };
        public PropertyType GPIO8_CFG = new PropertyType
        {
            Register = 0x38,
            Index = 0x4,
            Length = 0x4
        };
        public PropertyType GPIO7_CFG = new PropertyType
        {
            Register = 0x38,
            Index = 0x0,
            Length = 0x4
        };
        public PropertyType GPIO10_CFG = new PropertyType
        {
            Register = 0x39,
            Index = 0x4,
            Length = 0x4
        };
        public PropertyType GPIO9_CFG = new PropertyType
        {
            Register = 0x39,
            Index = 0x0,
            Length = 0x4
        };
        /// <summary>
        /// Register 0x3A is filled by sixteen entries of Length 1. The six GPIO_OR and GPIO_AND
        /// entries take Index 0xF down to 0xA, and the INVERT entries below take 0x9 down to 0x0,
        /// so no Index from 0 to 15 is left free in this register.
        /// </summary>
        public PropertyType GPIO_OR_SS_RAMP = new PropertyType
        {
            Register = 0x3A,
            Index = 0xF,
            Length = 0x1
        };
        public PropertyType GPIO_OR_VOL_MIN = new PropertyType
        {
            Register = 0x3A,
            Index = 0xE,
            Length = 0x1
        };
        public PropertyType GPIO_OR_AUTOMUTE = new PropertyType
        {
            Register = 0x3A,
            Index = 0xD,
            Length = 0x1
        };
        public PropertyType GPIO_AND_SS_RAMP = new PropertyType
        {
            Register = 0x3A,
            Index = 0xC,
            Length = 0x1
        };
        public PropertyType GPIO_AND_VOL_MIN = new PropertyType
        {
            Register = 0x3A,
            Index = 0xB,
            Length = 0x1
        };
        public PropertyType GPIO_AND_AUTOMUTE = new PropertyType
        {
            Register = 0x3A,
            Index = 0xA,
            Length = 0x1
        };
        /// <summary>
        /// INVERT_GPIOn sits at Index n - 1, so INVERT_GPIO10 is at 9 and INVERT_GPIO1 is at 0.
        /// </summary>
        public PropertyType INVERT_GPIO10 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x9,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO9 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x8,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO8 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x7,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO7 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x6,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO6 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x5,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO5 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x4,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO4 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x3,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO3 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x2,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO2 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x1,
            Length = 0x1
        };
        public PropertyType INVERT_GPIO1 = new PropertyType
        {
            Register = 0x3A,
            Index = 0x0,
            Length = 0x1
        };
        /// <summary>
        /// GPIO_SEL is the only entry in 0x3C wider than one: with Index 0xA and Length 3 it covers
        /// positions 10, 11 and 12, directly above the WK_EN entries. Positions 13 to 15 of this
        /// register are not named by any entry in this class.
        /// </summary>
        public PropertyType GPIO_SEL = new PropertyType
        {
            Register = 0x3C,
            Index = 0xA,
            Length = 0x3
        };
        /// <summary>
        /// As in 0x3A, GPIOn_WK_EN sits at Index n - 1, so GPIO10 is at 9 and GPIO1 is at 0.
        /// </summary>
        public PropertyType GPIO10_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x9,
            Length = 0x1
        };
        public PropertyType GPIO9_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x8,
            Length = 0x1
        };
        public PropertyType GPIO8_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x7,
            Length = 0x1
        };
        public PropertyType GPIO7_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x6,
            Length = 0x1
        };
        public PropertyType GPIO6_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x5,
            Length = 0x1
        };
        public PropertyType GPIO5_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x4,
            Length = 0x1
        };
        public PropertyType GPIO4_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x3,
            Length = 0x1
        };
        public PropertyType GPIO3_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x2,
            Length = 0x1
        };
        public PropertyType GPIO2_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x1,
            Length = 0x1
        };
        public PropertyType GPIO1_WK_EN = new PropertyType
        {
            Register = 0x3C,
            Index = 0x0,
            Length = 0x1
        };
        /// <summary>
        /// Register 0x3E repeats the n - 1 Index rule for the SDB entries, and this class names
        /// nothing at Index 0xA or above in it.
        /// </summary>
        public PropertyType GPIO10_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x9,
            Length = 0x1
        };
        public PropertyType GPIO9_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x8,
            Length = 0x1
        };
        public PropertyType GPIO8_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x7,
            Length = 0x1
        };
        public PropertyType GPIO7_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x6,
            Length = 0x1
        };
        public PropertyType GPIO6_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x5,
            Length = 0x1
        };
        public PropertyType GPIO5_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x4,
            Length = 0x1
        };
        public PropertyType GPIO4_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x3,
            Length = 0x1
        };
        public PropertyType GPIO3_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x2,
            Length = 0x1
        };
        public PropertyType GPIO2_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x1,
            Length = 0x1
        };
        public PropertyType GPIO1_SDB = new PropertyType
        {
            Register = 0x3E,
            Index = 0x0,
            Length = 0x1
        };
        /// <summary>
        /// The SPDIF_SEL entries are split across two registers. GPIO1 to GPIO6 sit in 0x40 at
        /// Index n + 9, so GPIO6 is at 0xF and GPIO1 at 0xA. GPIO7 to GPIO10 continue in 0x42 at
        /// Index n + 5, so GPIO10 is at 0xF and GPIO7 at 0xC. A lookup that assumes one register
        /// for all ten gets the last four wrong.
        /// </summary>
        public PropertyType SPDIF_SEL_GPIO6 = new PropertyType
        {
            Register = 0x40,
            Index = 0xF,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO5 = new PropertyType
        {
            Register = 0x40,
            Index = 0xE,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO4 = new PropertyType
        {
            Register = 0x40,
            Index = 0xD,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO3 = new PropertyType
        {
            Register = 0x40,
            Index = 0xC,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO2 = new PropertyType
        {
            Register = 0x40,
            Index = 0xB,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO1 = new PropertyType
        {
            Register = 0x40,
            Index = 0xA,
            Length = 0x1
        };
        /// <summary>
        /// The OE entries take Index n - 1 in the low ten positions of 0x40, below the SPDIF_SEL
        /// entries, so the two groups together cover Index 0 to 15 with no gap.
        /// </summary>
        public PropertyType GPIO10_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x9,
            Length = 0x1
        };
        public PropertyType GPIO9_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x8,
            Length = 0x1
        };
        public PropertyType GPIO8_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x7,
            Length = 0x1
        };
        public PropertyType GPIO7_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x6,
            Length = 0x1
        };
        public PropertyType GPIO6_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x5,
            Length = 0x1
        };
        public PropertyType GPIO5_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x4,
            Length = 0x1
        };
        public PropertyType GPIO4_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x3,
            Length = 0x1
        };
        public PropertyType GPIO3_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x2,
            Length = 0x1
        };
        public PropertyType GPIO2_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x1,
            Length = 0x1
        };
        public PropertyType GPIO1_OE = new PropertyType
        {
            Register = 0x40,
            Index = 0x0,
            Length = 0x1
        };
        /// <summary>
        /// These four entries are the second half of the SPDIF_SEL split. They start again at the
        /// top of 0x42 rather than following on in 0x40.
        /// </summary>
        public PropertyType SPDIF_SEL_GPIO10 = new PropertyType
        {
            Register = 0x42,
            Index = 0xF,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO9 = new PropertyType
        {
            Register = 0x42,
            Index = 0xE,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO8 = new PropertyType
        {
            Register = 0x42,
            Index = 0xD,
            Length = 0x1
        };
        public PropertyType SPDIF_SEL_GPIO7 = new PropertyType
        {
            Register = 0x42,
            Index = 0xC,
            Length = 0x1
        };
        /// <summary>
        /// GPIO_AMP_MODE and GPIO1_AS_DATA8 take Index 0xB and 0xA, the two positions between the
        /// SPDIF_SEL entries and the READ entries, so 0x42 is also fully occupied from 0 to 15.
        /// </summary>
        public PropertyType GPIO_AMP_MODE = new PropertyType
        {
            Register = 0x42,
            Index = 0xB,
            Length = 0x1
        };
        public PropertyType GPIO1_AS_DATA8 = new PropertyType
        {
            Register = 0x42,
            Index = 0xA,
            Length = 0x1
        };
        /// <summary>
        /// The READ entries follow the same n - 1 Index rule as the INVERT, WK_EN, SDB and OE
        /// entries, so all five per-pin groups line up. For example, GPIO5 is at Index 4 in each of
        /// 0x3A, 0x3C, 0x3E, 0x40 and 0x42.
        /// </summary>
        public PropertyType GPIO10_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x9,
            Length = 0x1
        };
        public PropertyType GPIO9_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x8,
            Length = 0x1
        };
        public PropertyType GPIO8_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x7,
            Length = 0x1
        };
        public PropertyType GPIO7_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x6,
            Length = 0x1
        };
        public PropertyType GPIO6_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x5,
            Length = 0x1
        };
        public PropertyType GPIO5_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x4,
            Length = 0x1
        };
        public PropertyType GPIO4_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x3,
            Length = 0x1
        };
        public PropertyType GPIO3_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x2,
            Length = 0x1
        };
        public PropertyType GPIO2_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x1,
            Length = 0x1
        };
        public PropertyType GPIO1_READ = new PropertyType
        {
            Register = 0x42,
            Index = 0x0,
            Length = 0x1
        };
        /// <summary>
        /// Each PWM channel uses two adjacent registers: a COUNT of Length 8 at Index 0 in the
        /// first and a FREQ of Length 0x10 at Index 0 in the next. Channel k starts at 0x44 + 3 *
        /// (k - 1), so PWM2 lands on 0x47 and 0x48 and PWM3 on 0x4A and 0x4B. The third register of
        /// each step, 0x46 and 0x49, is not named in this class.
        /// </summary>
        public PropertyType PWM1_COUNT = new PropertyType
        {
            Register = 0x44,
            Index = 0,
            Length = 0x8
        };
        /// <summary>
        /// Length 0x10 is sixteen positions starting at Index 0, the widest entry here and the only
        /// one that fills a register on its own.
        /// </summary>
        public PropertyType PWM1_FREQ = new PropertyType
        {
            Register = 0x45,
            Index = 0x0,
            Length = 0x10
        };
        /// <summary>
        /// PWM2 follows the channel formula with k = 2: COUNT at 0x44 + 3 = 0x47, with the same
        /// Index 0 and Length 8 as PWM1.
        /// </summary>
        public PropertyType PWM2_COUNT = new PropertyType
        {
            Register = 0x47,
            Index = 0x0,
            Length = 0x8
        };
        /// <summary>
        /// PWM2_FREQ is at 0x47 + 1 = 0x48, directly after its COUNT register, again sixteen
        /// positions wide from Index 0.
        /// </summary>
        public PropertyType PWM2_FREQ = new PropertyType
        {
            Register = 0x48,
            Index = 0x0,
            Length = 0x10
        };
        /// <summary>
        /// Index is written as 0 here and as 0x0 elsewhere; both are the same value, so PWM3_COUNT
        /// has the same layout as the other COUNT entries, at 0x44 + 6 = 0x4A.
        /// </summary>
        public PropertyType PWM3_COUNT = new PropertyType
        {
            Register = 0x4A,
            Index = 0,
            Length = 0x8
        };
        /// <summary>
        /// PWM3_FREQ at 0x4B is the highest Register in this class, following the channel formula
        /// with k = 3 (0x44 + 6 + 1).
        /// </summary>
        public PropertyType PWM3_FREQ = new PropertyType
        {
            Register = 0x4B,
            Index = 0x0,
            Length = 0x10
        };
    }
}
