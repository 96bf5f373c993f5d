/*
 * Lists the bit fields of one block of device registers, addresses 0x25 to 0x37, as PropertyType
 * values that each give a register address, a bit position (Index) and a width in bits (Length).
 * The class has no methods and only groups these descriptors, so other code can name a field
 * instead of repeating its address and bit numbers. Fields that sit side by side show that Index
 * is the lowest bit: GPIO1_CFG at Index 0 with Length 4 ends right where GPIO2_CFG starts at Index
 * 4. Every field is a public, writable instance field, so each new object builds its own set of
 * descriptors.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    /// <summary>
    /// Per-pin fields come in blocks of one register each. In every one-bit block, pin n sits at
    /// Index n minus one. The configuration fields instead give each pin four bits, with two pins
    /// per address.
    /// </summary>
    public class GPIORegisters
    {
        // GPIO Configuration Registers
        public PropertyType GPIO2_CFG = new PropertyType
        {
            Register = 0x25,
            Index = 4,
            Length = 4
        };

        /// <summary>
        /// GPIO1_CFG takes bits 0 to 3 and GPIO2_CFG takes bits 4 to 7 of register 0x25, so each
        /// pin's setting ranges from 0 to 15 and the pair fills the register's eight bits. The even
        /// pin is declared first but holds the upper half.
        /// </summary>
        public PropertyType GPIO1_CFG = new PropertyType
        {
            Register = 0x25,
            Index = 0,
            Length = 4
        };
        
        public PropertyType GPIO4_CFG = new PropertyType
        {
            Register = 0x26,
            Index = 4,
            Length = 4
        };

        public PropertyType GPIO3_CFG = new PropertyType
        {
            Register = 0x26,
            Index = 0,
            Length = 4
        };

        public PropertyType GPIO6_CFG = new PropertyType
        {
            Register = 0x27,
            Index = 4,
            Length = 4
        };

        public PropertyType GPIO5_CFG = new PropertyType
        {
            Register = 0x27,
            Index = 0,
            Length = 4
        };


        public PropertyType GPIO8_CFG = new PropertyType
        {
            Register = 0x28,
            Index = 4,
            Length = 4
        };

        /// <summary>
        /// The pattern runs through 0x28: GPIOn lives at 0x25 plus (n - 1) / 2 with integer
        /// division, at Index 4 when n is even and Index 0 when n is odd. For GPIO7 that gives 0x25
        /// + 3 = 0x28 at Index 0.
        /// </summary>
        public PropertyType GPIO7_CFG = new PropertyType
        {
            Register = 0x28,
            Index = 0,
            Length = 4
        };


        // GPIO Output Enable Registers
        public PropertyType GPIO8_OE = new PropertyType
        {
            Register = 0x29,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// Output-enable bits fill register 0x29 one per pin, from GPIO8 at bit 7 down to GPIO1 at
        /// bit 0. A 1 in GPIO7_OE therefore corresponds to bit 6, the 0x40 position of the
        /// register.
        /// </summary>
        public PropertyType GPIO7_OE = new PropertyType
        {
            Register = 0x29,
            Index = 6,
            Length = 1
        };

        public PropertyType GPIO6_OE = new PropertyType
        {
            Register = 0x29,
            Index = 5,
            Length = 1
        };

        public PropertyType GPIO5_OE = new PropertyType
        {
            Register = 0x29,
            Index = 4,
            Length = 1
        };

        public PropertyType GPIO4_OE = new PropertyType
        {
            Register = 0x29,
            Index = 3,
            Length = 1
        };

        public PropertyType GPIO3_OE = new PropertyType
        {
            Register = 0x29,
            Index = 2,
            Length = 1
        };

        public PropertyType GPIO2_OE = new PropertyType
        {
            Register = 0x29,
            Index = 1,
            Length = 1
        };

        /// <summary>
        /// With GPIO1 at Index 0, the eight one-bit fields cover bits 0 through 7 of 0x29 with no
        /// gap and no overlap.
        /// </summary>
        public PropertyType GPIO1_OE = new PropertyType
        {
            Register = 0x29,
            Index = 0,
            Length = 1
        };
        // GPIO_SDB Controls

        public PropertyType GPIO8_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// The SDB fields at 0x2A repeat the output-enable layout exactly, one bit per pin with
        /// Index equal to the pin number minus one.
        /// </summary>
        public PropertyType GPIO7_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 6,
            Length = 1
        };

        public PropertyType GPIO6_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 5,
            Length = 1
        };

        public PropertyType GPIO5_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 4,
            Length = 1
        };

        public PropertyType GPIO4_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 3,
            Length = 1
        };


        public PropertyType GPIO3_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 2,
            Length = 1
        };

        public PropertyType GPIO2_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 1,
            Length = 1
        };

        public PropertyType GPIO1_SDB = new PropertyType
        {
            Register = 0x2A,
            Index = 0,
            Length = 1
        };

        // GPIO Wake-Up Control Register
        public PropertyType GPIO8_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 7,
            Length =1
        };

        /// <summary>
        /// Register 0x2B holds the wake-up enables in the same order, so GPIO7 again maps to bit 6.
        /// </summary>
        public PropertyType GPIO7_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 6,
            Length = 1
        };

        public PropertyType GPIO6_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 5,
            Length = 1
        };

        public PropertyType GPIO5_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 4,
            Length = 1
        };

        public PropertyType GPIO4_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 3,
            Length = 1
        };

        public PropertyType GPIO3_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 2,
            Length = 1
        };

        public PropertyType GPIO2_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 1,
            Length = 1
        };

        public PropertyType GPIO1_WK_EN = new PropertyType
        {
            Register = 0x2B,
            Index = 0,
            Length = 1
        };

        // GPIO_INV Control
        public PropertyType INVERT_GPIO8 = new PropertyType
        {
            Register = 0x2C,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// The invert fields at 0x2C put the pin number after the prefix rather than before it, but
        /// the mapping is unchanged: INVERT_GPIO7 is bit 6.
        /// </summary>
        public PropertyType INVERT_GPIO7 = new PropertyType
        {
            Register = 0x2C,
            Index = 6,
            Length = 1
        };

        public PropertyType INVERT_GPIO6 = new PropertyType
        {
            Register = 0x2C,
            Index = 5,
            Length = 1
        };

        public PropertyType INVERT_GPIO5 = new PropertyType
        {
            Register = 0x2C,
            Index = 4,
            Length = 1
        };

        public PropertyType INVERT_GPIO4 = new PropertyType
        {
            Register = 0x2C,
            Index = 3,
            Length = 1
        };

        public PropertyType INVERT_GPIO3 = new PropertyType
        {
            Register = 0x2C,
            Index = 2,
            Length = 1
        };

        public PropertyType INVERT_GPIO2 = new PropertyType
        {
            Register = 0x2C,
            Index = 1,
            Length = 1
        };

        public PropertyType INVERT_GPIO1 = new PropertyType
        {
            Register = 0x2C,
            Index = 0,
            Length = 1
        };


        //GPIO Signals Read Back
        public PropertyType GPIO8_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// Register 0x2D holds the read-back bits with the same pin-to-bit mapping, so the eight
        /// fields together span bits 0 to 7.
        /// </summary>
        public PropertyType GPIO7_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 6,
            Length = 1
        };

        public PropertyType GPIO6_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 5,
            Length = 1
        };

        public PropertyType GPIO5_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 4,
            Length = 1
        };

        public PropertyType GPIO4_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 3,
            Length = 1
        };

        public PropertyType GPIO3_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 2,
            Length = 1
        };

        public PropertyType GPIO2_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 1,
            Length = 1
        };

        public PropertyType GPIO1_READ = new PropertyType
        {
            Register = 0x2D,
            Index = 0,
            Length = 1
        };


        //GPIO DAC Mode Override/DAC Selection

        public PropertyType GPIO_DAC_MODE = new PropertyType
        {
            Register = 0x2E,
            Index = 15,
            Length = 1
        };

        /// <summary>
        /// Register 0x2E is wider than one byte: GPIO_DAC_MODE above sits at bit 15, and GPIO_SEL
        /// spans bits 6 through 8, crossing from bit 7 into bit 8. Its three bits give values 0 to
        /// 7. Bits 9 to 14 have no field here, and the next block starts at 0x30, two addresses on.
        /// </summary>
        public PropertyType GPIO_SEL = new PropertyType
        {
            Register = 0x2E,
            Index = 6,
            Length = 3
        };

        /// <summary>
        /// The OR group (bits 3 to 5) and the AND group (bits 0 to 2) list the same three
        /// conditions in the same order: SS_RAMP, VOL_MIN, AUTOMUTE. Each OR field therefore sits
        /// exactly three bits above its AND partner, so GPIO_OR_SS_RAMP at bit 5 pairs with
        /// GPIO_AND_SS_RAMP at bit 2.
        /// </summary>
        public PropertyType GPIO_OR_SS_RAMP = new PropertyType
        {
            Register = 0x2E,
            Index = 5,
            Length = 1
        };

        public PropertyType GPIO_OR_VOL_MIN = new PropertyType
        {
            Register = 0x2E,
            Index = 4,
            Length = 1
        };

        public PropertyType GPIO_OR_AUTOMUTE = new PropertyType
        {
            Register = 0x2E,
            Index = 3,
            Length = 1
        };

        public PropertyType GPIO_AND_SS_RAMP = new PropertyType
        {
            Register = 0x2E,
            Index = 2,
            Length = 1
        };

        public PropertyType GPIO_AND_VOL_MIN = new PropertyType
        {
            Register = 0x2E,
            Index = 1,
            Length = 1
        };

        public PropertyType GPIO_AND_AUTOMUTE = new PropertyType
        {
            Register = 0x2E,
            Index = 0,
            Length = 1
        };


        // Flow Control And Clocking Registers
        public PropertyType PWM1_COUNT = new PropertyType
        {
            Register = 0x30,
            Index = 0,
            Length = 8
        };

        /// <summary>
        /// PWM1_FREQ is 16 bits wide, giving 0 to 65535. The next field begins at 0x33, two
        /// addresses after 0x31, which leaves 0x31 and 0x32 to this value when each address carries
        /// eight bits.
        /// </summary>
        public PropertyType PWM1_FREQ = new PropertyType
        {
            Register = 0x31,
            Index = 0,
            Length = 16
        };

        /// <summary>
        /// Each PWM channel takes three addresses, one for the 8-bit count (0 to 255) and two for
        /// the frequency. Channel k therefore starts at 0x30 + 3 * (k - 1), giving 0x30, 0x33 and
        /// 0x36.
        /// </summary>
        public PropertyType PWM2_COUNT = new PropertyType
        {
            Register = 0x33,
            Index = 0,
            Length = 8
        };

        public PropertyType PWM2_FREQ = new PropertyType
        {
            Register = 0x34,
            Index = 0,
            Length = 16
        };

        public PropertyType PWM3_COUNT = new PropertyType
        {
            Register = 0x36,
            Index = 0,
            Length = 8
        };

        public PropertyType PWM3_FREQ = new PropertyType
        {
            Register = 0x37,
            Index = 0,
            Length = 16
        };
    }
}
