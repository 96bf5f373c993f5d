using System;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Read-only status fields from register 224 up. Each field gives its start register, the bit
    /// index of its lowest bit and its width in bits. Fields wider than 8 bits, or with an index
    /// above 7, run on into the following register addresses, so the next field's address must skip
    /// the bytes already used.
    /// </summary>
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// Register 224 packs eight 1-bit flags, indices 7 down to 0, so it has no spare bit for a
        /// new field.
        /// </summary>
        public PropertyType F4 = new PropertyType() { Register = 224, Index = 7, Length =  1}; // Flag for ADdress index 1011
        public PropertyType F3 = new PropertyType() { Register = 224, Index = 6, Length = 1 };
        public PropertyType F2 = new PropertyType() { Register = 224, Index = 5, Length = 1 };
        public PropertyType F1 = new PropertyType() { Register = 224, Index = 4, Length = 1 };
        public PropertyType MODE = new PropertyType() { Register = 224, Index = 3, Length = 1 }; // ;%%; Debug mode indicator 0: Debug mode 1:Regular mode
        public PropertyType ADDR2 = new PropertyType() { Register = 224, Index = 2, Length = 1 }; // ;%%; Bit 2 of Chip I2C address
        public PropertyType ADDR1 = new PropertyType() { Register = 224, Index = 1, Length = 1 }; // ;%%; Bit 1 of Chip I2C address
        public PropertyType PLL_LOCKED = new PropertyType() { Register = 224, Index = 0, Length = 1 }; // ;%%; PLL lock indicator 0: Lost lock 1:Locked to reference clock
        /// <summary>
        /// CHIP_ID fills register 225 on its own, and REV_ID takes the 16 bits of 226 and 227. That
        /// is why EXP_INPUT starts at 228.
        /// </summary>
        public PropertyType CHIP_ID = new PropertyType() { Register = 225, Index = 0, Length = 8 }; // ;%%; Chip id
        public PropertyType REV_ID = new PropertyType() { Register = 226, Index = 0, Length = 16 }; // ;%%; Revision id
        public PropertyType EXP_INPUT = new PropertyType() { Register = 228, Index = 0, Length = 8 }; // ;%%; Expander port input
        /// <summary>
        /// Only bits 0 to 3 of register 229 are defined, one clip flag per channel in channel
        /// order.
        /// </summary>
        public PropertyType CLIP_FLAG_CH4 = new PropertyType() { Register = 229, Index = 3, Length = 1 }; // ;%%; ADC CH4 peak-detect clip indicator 0: No peak clip 1:Peak clip
        public PropertyType CLIP_FLAG_CH3 = new PropertyType() { Register = 229, Index = 2, Length = 1 }; // ;%%; ADC CH3 peak-detect clip indicator 0: No peak clip 1:Peak clip
        public PropertyType CLIP_FLAG_CH2 = new PropertyType() { Register = 229, Index = 1, Length = 1 }; // ;%%; ADC CH2 peak-detect clip indicator 0: No peak clip 1:Peak clip
        public PropertyType CLIP_FLAG_CH1 = new PropertyType() { Register = 229, Index = 0, Length = 1 }; // ;%%; ADC CH1 peak-detect clip indicator 0: No peak clip 1:Peak clip
        public PropertyType ADC_RAW_DIS = new PropertyType() { Register = 230, Index = 7, Length = 1 };
        public PropertyType MSR = new PropertyType() { Register = 230, Index = 6, Length = 1 };
        public PropertyType PROG_F_DIS = new PropertyType() { Register = 230, Index = 5, Length = 1 };
        /// <summary>
        /// ADD_N uses the low 5 bits of register 230, below the three single-bit fields at indices
        /// 7 to 5.
        /// </summary>
        public PropertyType ADD_N = new PropertyType() { Register = 230, Index = 0, Length = 5 };
        public PropertyType ASP2_INIT_DONE = new PropertyType() { Register = 231, Index = 7, Length = 1 };
        public PropertyType ASP1_INIT_DONE = new PropertyType() { Register = 231, Index = 6, Length = 1 };
        public PropertyType TDM_VALID = new PropertyType() { Register = 231, Index = 4, Length = 1 };
        /// <summary>
        /// ADDR_H_N takes bits 0 to 3 of register 231, beside the flags at indices 7, 6 and 4.
        /// </summary>
        public PropertyType ADDR_H_N = new PropertyType() { Register = 231, Index = 0, Length = 4 }; // ;%%; ADDR_H (High 4 bits of 12-bit 713x address)
        /// <summary>
        /// Indices 8 to 14 go past one byte, so the GPIO readback bits treat 232 and 233 as one
        /// 16-bit register. GPIO n sits at index n-1, and nothing else may use 233.
        /// </summary>
        public PropertyType GPIO15_READBACK = new PropertyType() { Register = 232, Index = 14, Length = 1 }; // ;%%; Readback of GPIO15 pin level, edge-detection status
        public PropertyType GPIO14_READBACK = new PropertyType() { Register = 232, Index = 13, Length = 1 }; // ;%%; Readback of GPIO14 pin level, edge-detection status
        public PropertyType GPIO13_READBACK = new PropertyType() { Register = 232, Index = 12, Length = 1 }; // ;%%; Readback of GPIO13 pin level, edge-detection status
        public PropertyType GPIO12_READBACK = new PropertyType() { Register = 232, Index = 11, Length = 1 }; // ;%%; Readback of GPIO12 pin level, edge-detection status
        public PropertyType GPIO11_READBACK = new PropertyType() { Register = 232, Index = 10, Length = 1 }; // ;%%; Readback of GPIO11 pin level, edge-detection status
        public PropertyType GPIO10_READBACK = new PropertyType() { Register = 232, Index = 9, Length = 1 }; // ;%%; Readback of GPIO10 pin level, edge-detection status
        public PropertyType GPIO9_READBACK = new PropertyType() { Register = 232, Index = 8, Length = 1 }; // ;%%; Readback of GPIO9 pin level, edge-detection status
        public PropertyType GPIO8_READBACK = new PropertyType() { Register = 232, Index = 7, Length = 1 }; // ;%%; Readback of GPIO8 pin level, edge-detection status
        public PropertyType GPIO7_READBACK = new PropertyType() { Register = 232, Index = 6, Length = 1 }; // ;%%; Readback of GPIO7 pin level, edge-detection status
        public PropertyType GPIO6_READBACK = new PropertyType() { Register = 232, Index = 5, Length = 1 }; // ;%%; Readback of GPIO6 pin level, edge-detection status
        public PropertyType GPIO5_READBACK = new PropertyType() { Register = 232, Index = 4, Length = 1 }; // ;%%; Readback of GPIO5 pin level, edge-detection status
        public PropertyType GPIO4_READBACK = new PropertyType() { Register = 232, Index = 3, Length = 1 }; // ;%%; Readback of GPIO4 pin level, edge-detection status
        public PropertyType GPIO3_READBACK = new PropertyType() { Register = 232, Index = 2, Length = 1 }; // ;%%; Readback of GPIO3 pin level, edge-detection status
        public PropertyType GPIO2_READBACK = new PropertyType() { Register = 232, Index = 1, Length = 1 }; // ;%%; Readback of GPIO2 pin level, edge-detection status
        public PropertyType GPIO1_READBACK = new PropertyType() { Register = 232, Index = 0, Length = 1 }; // ;%%; Readback of GPIO1 pin level, edge-detection status
        /// <summary>
        /// Each channel block is 5 bytes: a 24-bit coefficient in 3 registers, then a 16-bit peak
        /// in 2. For example, ADC1 uses 234 to 236 and 237 to 238, so ADC2 starts at 239 and ADC4's
        /// peak ends at 253.
        /// </summary>
        public PropertyType ADC1_PROG_COEFF_OUT = new PropertyType() { Register = 234, Index = 0, Length = 24 }; // ;%%; Readback value of program filter coefficient, internal 32-bit to 24-bit converted.
        public PropertyType ADC1_PEAK = new PropertyType() { Register = 237, Index = 0, Length = 16 }; // ;%%; Peak detection output
        public PropertyType ADC2_PROG_COEFF_OUT = new PropertyType() { Register = 239, Index = 0, Length = 24 }; // ;%%; Readback value of program filter coefficient, internal 32-bit to 24-bit converted.
        public PropertyType ADC2_PEAK = new PropertyType() { Register = 242, Index = 0, Length = 16 }; // ;%%; Peak detection output
        public PropertyType ADC3_PROG_COEFF_OUT = new PropertyType() { Register = 244, Index = 0, Length = 24 }; // ;%%; Readback value of program filter coefficient, internal 32-bit to 24-bit converted.
        public PropertyType ADC3_PEAK = new PropertyType() { Register = 247, Index = 0, Length = 16 }; // ;%%; Peak detection output
        public PropertyType ADC4_PROG_COEFF_OUT = new PropertyType() { Register = 249, Index = 0, Length = 24 }; // ;%%; Readback value of program filter coefficient, internal 32-bit to 24-bit converted.
        public PropertyType ADC4_PEAK = new PropertyType() { Register = 252, Index = 0, Length = 16 }; // ;%%; Peak detection output
    }
}
