/*
 * Maps GPIO pin configuration, pin state, per-pin flags and PWM settings to register locations,
 * each a PropertyType of register number, starting bit and bit width. Register 29 is a 24-bit
 * block spanning register numbers 29 to 31, which is why the PWM entries begin at 32.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class GPIORegisters
    {

        /// <summary>
        /// Registers 26 and 27 each hold two 4-bit pin settings, the higher-numbered pin at bits
        /// 4-7 and the lower at bits 0-3, each taking values 0 to 15.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType { Register = 26, Index = 4, Length = 4 };
        public PropertyType GPIO1_CFG = new PropertyType { Register = 26, Index = 0, Length = 4 };
        public PropertyType GPIO4_CFG = new PropertyType { Register = 27, Index = 4, Length = 4 };
        public PropertyType GPIO3_CFG = new PropertyType { Register = 27, Index = 0, Length = 4 };
        /// <summary>
        /// Pin 5 has a register of its own: a read bit at 7 and a 4-bit setting at bits 0-3.
        /// </summary>
        public PropertyType GPIO5_READ = new PropertyType { Register = 28, Index = 7, Length = 1 };
        public PropertyType GPIO5_CFG = new PropertyType { Register = 28, Index = 0, Length = 4 };

        /// <summary>
        /// Register 29 gives one bit per pin in runs of five, lowest pin lowest: OE at bits 0-4,
        /// SDB at 5-9, WK_EN at 10-14, INVERT at 15-19 and READ for pins 1 to 4 at 20-23; pin n's
        /// bit is n - 1 plus 5 times the run number, so GPIO3_WK_EN is 2 + 10 = 12.
        /// </summary>
        public PropertyType GPIO4_READ = new PropertyType { Register = 29, Index = 23, Length = 1 };
        public PropertyType GPIO3_READ = new PropertyType { Register = 29, Index = 22, Length = 1 };
        public PropertyType GPIO2_READ = new PropertyType { Register = 29, Index = 21, Length = 1 };
        public PropertyType GPIO1_READ = new PropertyType { Register = 29, Index = 20, Length = 1 };
        public PropertyType INVERT_GPIO5 = new PropertyType { Register = 29, Index = 19, Length = 1 };
        public PropertyType INVERT_GPIO4 = new PropertyType { Register = 29, Index = 18, Length = 1 };
        public PropertyType INVERT_GPIO3 = new PropertyType { Register = 29, Index = 17, Length = 1 };
        public PropertyType INVERT_GPIO2 = new PropertyType { Register = 29, Index = 16, Length = 1 };
        public PropertyType INVERT_GPIO1 = new PropertyType { Register = 29, Index = 15, Length = 1 };
        public PropertyType GPIO5_WK_EN = new PropertyType { Register = 29, Index = 14, Length = 1 };
        public PropertyType GPIO4_WK_EN = new PropertyType { Register = 29, Index = 13, Length = 1 };
        public PropertyType GPIO3_WK_EN = new PropertyType { Register = 29, Index = 12, Length = 1 };
        public PropertyType GPIO2_WK_EN = new PropertyType { Register = 29, Index = 11, Length = 1 };
        public PropertyType GPIO1_WK_EN = new PropertyType { Register = 29, Index = 10, Length = 1 };
        public PropertyType GPIO5_SDB = new PropertyType { Register = 29, Index = 9, Length = 1 };
        public PropertyType GPIO4_SDB = new PropertyType { Register = 29, Index = 8, Length = 1 };
        public PropertyType GPIO3_SDB = new PropertyType { Register = 29, Index = 7, Length = 1 };
        public PropertyType GPIO2_SDB = new PropertyType { Register = 29, Index = 6, Length = 1 };
        public PropertyType GPIO1_SDB = new PropertyType { Register = 29, Index = 5, Length = 1 };
        public PropertyType GPIO5_OE = new PropertyType { Register = 29, Index = 4, Length = 1 };
        public PropertyType GPIO4_OE = new PropertyType { Register = 29, Index = 3, Length = 1 };
        public PropertyType GPIO3_OE = new PropertyType { Register = 29, Index = 2, Length = 1 };
        public PropertyType GPIO2_OE = new PropertyType { Register = 29, Index = 1, Length = 1 };
        public PropertyType GPIO1_OE = new PropertyType { Register = 29, Index = 0, Length = 1 };

        /// <summary>
        /// Each PWM channel takes three register numbers, an 8-bit count then a 16-bit frequency
        /// over the next two, so channel 1 uses 32 to 34, channel 2 starts at 35 and channel 3 at
        /// 38.
        /// </summary>
        public PropertyType PWM1_COUNT = new PropertyType { Register = 32, Index = 0, Length = 8 };
        public PropertyType PWM1_FREQ = new PropertyType { Register = 33, Index = 0, Length = 16 };
        public PropertyType PWM2_COUNT = new PropertyType { Register = 35, Index = 0, Length = 8 };
        public PropertyType PWM2_FREQ = new PropertyType { Register = 36, Index = 0, Length = 16 };
        public PropertyType PWM3_COUNT = new PropertyType { Register = 38, Index = 0, Length = 8 };
        public PropertyType PWM3_FREQ = new PropertyType { Register = 39, Index = 0, Length = 16 };


    }



}
