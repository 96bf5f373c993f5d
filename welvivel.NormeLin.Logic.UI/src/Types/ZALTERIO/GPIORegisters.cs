/*
 * Maps ZALTERIO GPIO and PWM settings to PropertyType entries, each with a Register address, an
 * Index and a Length. They sit at addresses 0x18 to 0x22, just above 0x17, the last address used
 * in the ZALTERIO SystemRegisters table.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class GPIORegisters
    {
        /// <summary>
        /// GPIO1_CFG at Index 0 with Length 4 fills 0 to 3, so the five 0x18 entries cover 0
        /// through 7.
        /// </summary>
        public PropertyType INVERT_GPIO1 = new PropertyType { Register = 0x18, Index = 7, Length = 1 };
        public PropertyType GPIO1_WK_EN = new PropertyType() { Register = 0x18, Index = 6, Length = 1 };
        public PropertyType GPIO1_SDB = new PropertyType() { Register = 0x18, Index = 5, Length = 1 };
        public PropertyType GPIO1_OE = new PropertyType() { Register = 0x18, Index = 4, Length = 1 };
        public PropertyType GPIO1_CFG = new PropertyType() { Register = 0x18, Index = 0, Length = 4 };
        public PropertyType GPIO_OR_SS_RAMP = new PropertyType() { Register = 0x19, Index = 7, Length = 1 };
        public PropertyType GPIO_OR_VOL_MIN = new PropertyType() { Register = 0x19, Index = 6, Length = 1 };
        public PropertyType GPIO_OR_AUTOMUTE = new PropertyType() { Register = 0x19, Index = 5, Length = 1 };
        public PropertyType GPIO_AND_SS_RAMP = new PropertyType() { Register = 0x19, Index = 4, Length = 1 };
        public PropertyType GPIO_AND_VOL_MIN = new PropertyType() { Register = 0x19, Index = 3, Length = 1 };
        public PropertyType GPIO_AND_AUTOMUTE = new PropertyType() { Register = 0x19, Index = 2, Length = 1 };
        /// <summary>
        /// Index 1 of 0x19 carries no entry: GPIO1_READ is at 0 and GPIO_AND_AUTOMUTE at 2.
        /// </summary>
        public PropertyType GPIO1_READ = new PropertyType() { Register = 0x19, Index = 0, Length = 1 };
        public PropertyType GPIO_AMP_MODE = new PropertyType() { Register = 0x1A, Index = 1, Length = 1 };
        public PropertyType GPIO_SEL = new PropertyType() { Register = 0x1A, Index = 0, Length = 1 };
        /// <summary>
        /// Each PWM channel takes three addresses: a Length 8 count at the base and a Length 16
        /// frequency at base plus one. The bases therefore step by three: 0x1B, 0x1E and 0x21.
        /// </summary>
        public PropertyType PWM1_COUNT = new PropertyType() { Register = 0x1B, Index = 0, Length = 8 };
        public PropertyType PWM1_FREQ = new PropertyType() { Register = 0x1C, Index = 0, Length = 16 };
        public PropertyType PWM2_COUNT = new PropertyType() { Register = 0x1E, Index = 0, Length = 8 };
        public PropertyType PWM2_FREQ = new PropertyType() { Register = 0x1F, Index = 0, Length = 16 };
        public PropertyType PWM3_COUNT = new PropertyType() { Register = 0x21, Index = 0, Length = 8 };
        public PropertyType PWM3_FREQ = new PropertyType() { Register = 0x22, Index = 0, Length = 16 };
    }
}
