/*
 * Describes readback addresses 0xE0 through 0xEF as PropertyType entries, each with a Register
 * address, an Index and a Length. The entries live in public, non-readonly fields that each
 * ReadbackRegisters instance creates anew. Nothing here performs a read; the class only supplies
 * the numbers.
 */
namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class ReadbackRegisters
    {
        /// <summary>
        /// In 0xE0 the entries meet end to end: MODES at Index 3 with Length 2 fills 3 and 4,
        /// between F1 at 5 and ADDR2 at 2.
        /// </summary>
        public PropertyType CLIP_FLAG_CH2 = new PropertyType { Register = 0xE0, Index = 7, Length = 1 };
        public PropertyType CLIP_FLAG_CH1 = new PropertyType() { Register = 0xE0, Index = 6, Length = 1 };
        public PropertyType F1 = new PropertyType() { Register = 0xE0, Index = 5, Length = 1 };
        public PropertyType MODES = new PropertyType() { Register = 0xE0, Index = 3, Length = 2 };
        public PropertyType ADDR2 = new PropertyType() { Register = 0xE0, Index = 2, Length = 1 };
        public PropertyType ADDR1 = new PropertyType() { Register = 0xE0, Index = 1, Length = 1 };
        public PropertyType PLL_LOCKED = new PropertyType() { Register = 0xE0, Index = 0, Length = 1 };
        public PropertyType CHIP_ID = new PropertyType() { Register = 0xE1, Index = 0, Length = 8 };
        /// <summary>
        /// A Length 16 entry here is followed by the next named address two higher, so no entry is
        /// named at 0xE3 and the next one is at 0xE4.
        /// </summary>
        public PropertyType REV_ID = new PropertyType() { Register = 0xE2, Index = 0, Length = 16 };
        public PropertyType EXP_INPUTS = new PropertyType() { Register = 0xE4, Index = 0, Length = 8 };
        public PropertyType ADDR_H_N = new PropertyType() { Register = 0xE5, Index = 4, Length = 4 };
        /// <summary>
        /// Index 1 plus Length 3 gives 4, where ADDR_H_N starts, and ADDR_H_N with Length 4 runs up
        /// to 7.
        /// </summary>
        public PropertyType ADC_STATE = new PropertyType() { Register = 0xE5, Index = 1, Length = 3 };
        public PropertyType ADC_ENABLED = new PropertyType() { Register = 0xE5, Index = 0, Length = 1 };
        public PropertyType RATIO_VALID = new PropertyType() { Register = 0xE6, Index = 7, Length = 1 };
        public PropertyType ADC_DIV_HALF_REG = new PropertyType() { Register = 0xE6, Index = 6, Length = 1 };
        public PropertyType ADC_DIV_REG = new PropertyType() { Register = 0xE6, Index = 0, Length = 6 };
        public PropertyType LP_DC2_VALID = new PropertyType() { Register = 0xE7, Index = 7, Length = 1 };
        public PropertyType LP_DC1_VALID = new PropertyType() { Register = 0xE7, Index = 6, Length = 1 };
        public PropertyType TDM_VALID = new PropertyType() { Register = 0xE7, Index = 5, Length = 1 };
        public PropertyType AUTO_CH_NUM = new PropertyType() { Register = 0xE7, Index = 0, Length = 5 };
        /// <summary>
        /// Only Index 0 to 4 of 0xE8 are named; 5 to 7 have no entry.
        /// </summary>
        public PropertyType GPIO5_READBACK = new PropertyType() { Register = 0xE8, Index = 4, Length = 1 };
        public PropertyType GPIO4_READBACK = new PropertyType() { Register = 0xE8, Index = 3, Length = 1 };
        public PropertyType GPIO3_READBACK = new PropertyType() { Register = 0xE8, Index = 2, Length = 1 };
        public PropertyType GPIO2_READBACK = new PropertyType() { Register = 0xE8, Index = 1, Length = 1 };
        public PropertyType GPIO1_READBACK = new PropertyType() { Register = 0xE8, Index = 0, Length = 1 };
        /// <summary>
        /// The four Length 16 entries sit two addresses apart, at 0xE9, 0xEB, 0xED and 0xEF.
        /// </summary>
        public PropertyType ADC1_DC = new PropertyType() { Register = 0xE9, Index = 0, Length = 16 };
        public PropertyType ADC2_DC = new PropertyType() { Register = 0xEB, Index = 0, Length = 16 };
        public PropertyType ADC1_PEAK = new PropertyType() { Register = 0xED, Index = 0, Length = 16 };
        public PropertyType ADC2_PEAK = new PropertyType() { Register = 0xEF, Index = 0, Length = 16 };
    }  
}
