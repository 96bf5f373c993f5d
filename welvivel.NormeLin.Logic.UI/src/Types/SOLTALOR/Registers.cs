/*
 * Maps named hardware settings to bit fields by giving each one a PropertyType that holds a
 * Register number, a starting bit Index and a bit Length. The classes group these fields into one
 * GPIO/PWM block, four ADC channel blocks with identical layouts, and one PLL block. There are no
 * methods; other code reads these fields to know which register and which bits to touch.
 * Throughout the tables, a field wider than 8 bits is followed by a gap in register numbers that
 * matches its width (16 bits takes two numbers, 24 takes three, 32 takes four). This suggests one
 * register number per byte.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Describes the GPIO configuration nibbles, per-pin single-bit control registers, per-pin read
    /// bits and three PWM blocks as fields of one class. Each instance runs every initializer
    /// below, so each new GPIORegisters holds its own freshly constructed PropertyType values. The
    /// pin number in a field name decides both the register and the bit position by fixed formulas,
    /// given at each block.
    /// </summary>
    public class GPIORegisters
    {
        /// <summary>
        /// Two 4-bit config fields share each register: the even-numbered pin sits at Index 4 (bits
        /// 4..7) and the odd-numbered pin at Index 0 (bits 0..3). Here GPIO2 is the upper nibble of
        /// 74 and GPIO1 the lower. A 4-bit field can hold 16 distinct codes.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType { Register = 74, Index = 4, Length = 4 };
        public PropertyType GPIO1_CFG = new PropertyType { Register = 74, Index = 0, Length = 4 };

        /// <summary>
        /// Same pairing one register on: pin n uses register 74 + (n - 1) / 2 with integer
        /// division. For GPIO4 that is 74 + 3/2 = 75, and for GPIO3 it is 74 + 2/2 = 75.
        /// </summary>
        public PropertyType GPIO4_CFG = new PropertyType { Register = 75, Index = 4, Length = 4 };
        public PropertyType GPIO3_CFG = new PropertyType { Register = 75, Index = 0, Length = 4 };

        /// <summary>
        /// Pins 5 and 6 share register 76: 74 + 5/2 = 76 for GPIO6 and 74 + 4/2 = 76 for GPIO5.
        /// </summary>
        public PropertyType GPIO6_CFG = new PropertyType { Register = 76, Index = 4, Length = 4 };
        public PropertyType GPIO5_CFG = new PropertyType { Register = 76, Index = 0, Length = 4 };

        public PropertyType GPIO8_CFG = new PropertyType { Register = 77, Index = 4, Length = 4 };
        public PropertyType GPIO7_CFG = new PropertyType { Register = 77, Index = 0, Length = 4 };

        /// <summary>
        /// Pins 9 and 10 fall in register 78 by the same formula, with the even pin again in the
        /// upper nibble.
        /// </summary>
        public PropertyType GPIO10_CFG = new PropertyType { Register = 78, Index = 4, Length = 4 };
        public PropertyType GPIO9_CFG = new PropertyType { Register = 78, Index = 0, Length = 4 };

        public PropertyType GPIO12_CFG = new PropertyType { Register = 79, Index = 4, Length = 4 };
        public PropertyType GPIO11_CFG = new PropertyType { Register = 79, Index = 0, Length = 4 };

        /// <summary>
        /// Pins 13 and 14 share register 80, the last register that holds two config nibbles.
        /// </summary>
        public PropertyType GPIO14_CFG = new PropertyType { Register = 80, Index = 4, Length = 4 };
        public PropertyType GPIO13_CFG = new PropertyType { Register = 80, Index = 0, Length = 4 };

        /// <summary>
        /// GPIO15 has no partner pin, so register 81 defines only its lower nibble (74 + 14/2 = 81,
        /// Index 0 because 15 is odd).
        /// </summary>
        public PropertyType GPIO15_CFG = new PropertyType { Register = 81, Index = 0, Length = 4 };

        /// <summary>
        /// One bit per pin for inversion, all in register 82. Pin n sits at Index n - 1, so GPIO15
        /// is bit 14 and GPIO1 is bit 0. Fifteen bits do not fit in one 8-bit register number, so
        /// this group spans 82 and 83. The next per-pin group therefore starts at 84, two numbers
        /// later. The fields are listed from the highest pin down.
        /// </summary>
        public PropertyType INVERT_GPIO15 = new PropertyType { Register = 82, Index = 14, Length = 1 };
        public PropertyType INVERT_GPIO14 = new PropertyType { Register = 82, Index = 13, Length = 1 };
        public PropertyType INVERT_GPIO13 = new PropertyType { Register = 82, Index = 12, Length = 1 };
        public PropertyType INVERT_GPIO12 = new PropertyType { Register = 82, Index = 11, Length = 1 };
        public PropertyType INVERT_GPIO11 = new PropertyType { Register = 82, Index = 10, Length = 1 };
        public PropertyType INVERT_GPIO10 = new PropertyType { Register = 82, Index = 9, Length = 1 };
        public PropertyType INVERT_GPIO9 = new PropertyType { Register = 82, Index = 8, Length = 1 };
        public PropertyType INVERT_GPIO8 = new PropertyType { Register = 82, Index = 7, Length = 1 };
        public PropertyType INVERT_GPIO7 = new PropertyType { Register = 82, Index = 6, Length = 1 };
        public PropertyType INVERT_GPIO6 = new PropertyType { Register = 82, Index = 5, Length = 1 };
        public PropertyType INVERT_GPIO5 = new PropertyType { Register = 82, Index = 4, Length = 1 };
        public PropertyType INVERT_GPIO4 = new PropertyType { Register = 82, Index = 3, Length = 1 };
        public PropertyType INVERT_GPIO3 = new PropertyType { Register = 82, Index = 2, Length = 1 };
        public PropertyType INVERT_GPIO2 = new PropertyType { Register = 82, Index = 1, Length = 1 };
        public PropertyType INVERT_GPIO1 = new PropertyType { Register = 82, Index = 0, Length = 1 };

        /// <summary>
        /// Wake-enable bits follow the same one-bit-per-pin rule in register 84, with GPIOn at
        /// Index n - 1. Like the inversion group, the 15 bits span two register numbers, so the
        /// next group starts at 86.
        /// </summary>
        public PropertyType GPIO15_WK_EN = new PropertyType { Register = 84, Index = 14, Length = 1 };
        public PropertyType GPIO14_WK_EN = new PropertyType { Register = 84, Index = 13, Length = 1 };
        public PropertyType GPIO13_WK_EN = new PropertyType { Register = 84, Index = 12, Length = 1 };
        public PropertyType GPIO12_WK_EN = new PropertyType { Register = 84, Index = 11, Length = 1 };
        public PropertyType GPIO11_WK_EN = new PropertyType { Register = 84, Index = 10, Length = 1 };
        public PropertyType GPIO10_WK_EN = new PropertyType { Register = 84, Index = 9, Length = 1 };
        public PropertyType GPIO9_WK_EN = new PropertyType { Register = 84, Index = 8, Length = 1 };
        public PropertyType GPIO8_WK_EN = new PropertyType { Register = 84, Index = 7, Length = 1 };
        public PropertyType GPIO7_WK_EN = new PropertyType { Register = 84, Index = 6, Length = 1 };
        public PropertyType GPIO6_WK_EN = new PropertyType { Register = 84, Index = 5, Length = 1 };
        public PropertyType GPIO5_WK_EN = new PropertyType { Register = 84, Index = 4, Length = 1 };
        public PropertyType GPIO4_WK_EN = new PropertyType { Register = 84, Index = 3, Length = 1 };
        public PropertyType GPIO3_WK_EN = new PropertyType { Register = 84, Index = 2, Length = 1 };
        public PropertyType GPIO2_WK_EN = new PropertyType { Register = 84, Index = 1, Length = 1 };
        public PropertyType GPIO1_WK_EN = new PropertyType { Register = 84, Index = 0, Length = 1 };

        /// <summary>
        /// The IE bits use the same layout in register 86, spanning 86 and 87. Changing the formula
        /// here without changing it in the other per-pin groups would break the pattern that
        /// callers can compute from the pin number.
        /// </summary>
        public PropertyType GPIO15_IE = new PropertyType { Register = 86, Index = 14, Length = 1 };
        public PropertyType GPIO14_IE = new PropertyType { Register = 86, Index = 13, Length = 1 };
        public PropertyType GPIO13_IE = new PropertyType { Register = 86, Index = 12, Length = 1 };
        public PropertyType GPIO12_IE = new PropertyType { Register = 86, Index = 11, Length = 1 };
        public PropertyType GPIO11_IE = new PropertyType { Register = 86, Index = 10, Length = 1 };
        public PropertyType GPIO10_IE = new PropertyType { Register = 86, Index = 9, Length = 1 };
        public PropertyType GPIO9_IE = new PropertyType { Register = 86, Index = 8, Length = 1 };
        public PropertyType GPIO8_IE = new PropertyType { Register = 86, Index = 7, Length = 1 };
        public PropertyType GPIO7_IE = new PropertyType { Register = 86, Index = 6, Length = 1 };
        public PropertyType GPIO6_IE = new PropertyType { Register = 86, Index = 5, Length = 1 };
        public PropertyType GPIO5_IE = new PropertyType { Register = 86, Index = 4, Length = 1 };
        public PropertyType GPIO4_IE = new PropertyType { Register = 86, Index = 3, Length = 1 };
        public PropertyType GPIO3_IE = new PropertyType { Register = 86, Index = 2, Length = 1 };
        public PropertyType GPIO2_IE = new PropertyType { Register = 86, Index = 1, Length = 1 };
        public PropertyType GPIO1_IE = new PropertyType { Register = 86, Index = 0, Length = 1 };

        /// <summary>
        /// The OE bits repeat the layout in register 88. For example, GPIO10_OE is Index 9 of
        /// register 88.
        /// </summary>
        public PropertyType GPIO15_OE = new PropertyType { Register = 88, Index = 14, Length = 1 };
        public PropertyType GPIO14_OE = new PropertyType { Register = 88, Index = 13, Length = 1 };
        public PropertyType GPIO13_OE = new PropertyType { Register = 88, Index = 12, Length = 1 };
        public PropertyType GPIO12_OE = new PropertyType { Register = 88, Index = 11, Length = 1 };
        public PropertyType GPIO11_OE = new PropertyType { Register = 88, Index = 10, Length = 1 };
        public PropertyType GPIO10_OE = new PropertyType { Register = 88, Index = 9, Length = 1 };
        public PropertyType GPIO9_OE = new PropertyType { Register = 88, Index = 8, Length = 1 };
        public PropertyType GPIO8_OE = new PropertyType { Register = 88, Index = 7, Length = 1 };
        public PropertyType GPIO7_OE = new PropertyType { Register = 88, Index = 6, Length = 1 };
        public PropertyType GPIO6_OE = new PropertyType { Register = 88, Index = 5, Length = 1 };
        public PropertyType GPIO5_OE = new PropertyType { Register = 88, Index = 4, Length = 1 };
        public PropertyType GPIO4_OE = new PropertyType { Register = 88, Index = 3, Length = 1 };
        public PropertyType GPIO3_OE = new PropertyType { Register = 88, Index = 2, Length = 1 };
        public PropertyType GPIO2_OE = new PropertyType { Register = 88, Index = 1, Length = 1 };
        public PropertyType GPIO1_OE = new PropertyType { Register = 88, Index = 0, Length = 1 };

        /// <summary>
        /// The READ bits are the last per-pin group, in register 90 with the same pin-to-bit rule,
        /// spanning 90 and 91. The PWM block therefore begins at 92.
        /// </summary>
        public PropertyType GPIO15_READ = new PropertyType { Register = 90, Index = 14, Length = 1 };
        public PropertyType GPIO14_READ = new PropertyType { Register = 90, Index = 13, Length = 1 };
        public PropertyType GPIO13_READ = new PropertyType { Register = 90, Index = 12, Length = 1 };
        public PropertyType GPIO12_READ = new PropertyType { Register = 90, Index = 11, Length = 1 };
        public PropertyType GPIO11_READ = new PropertyType { Register = 90, Index = 10, Length = 1 };
        public PropertyType GPIO10_READ = new PropertyType { Register = 90, Index = 9, Length = 1 };
        public PropertyType GPIO9_READ = new PropertyType { Register = 90, Index = 8, Length = 1 };
        public PropertyType GPIO8_READ = new PropertyType { Register = 90, Index = 7, Length = 1 };
        public PropertyType GPIO7_READ = new PropertyType { Register = 90, Index = 6, Length = 1 };
        public PropertyType GPIO6_READ = new PropertyType { Register = 90, Index = 5, Length = 1 };
        public PropertyType GPIO5_READ = new PropertyType { Register = 90, Index = 4, Length = 1 };
        public PropertyType GPIO4_READ = new PropertyType { Register = 90, Index = 3, Length = 1 };
        public PropertyType GPIO3_READ = new PropertyType { Register = 90, Index = 2, Length = 1 };
        public PropertyType GPIO2_READ = new PropertyType { Register = 90, Index = 1, Length = 1 };
        public PropertyType GPIO1_READ = new PropertyType { Register = 90, Index = 0, Length = 1 };

        /// <summary>
        /// Each PWM channel has an 8-bit COUNT at its base register and a 16-bit FREQ at base + 1.
        /// FREQ covers two register numbers, so the next channel starts at base + 3: 92, 95, 98. A
        /// 16-bit FREQ holds 65536 distinct values. The last FREQ, at 99, also occupies 100.
        /// </summary>
        public PropertyType PWM1_COUNT = new PropertyType { Register = 92, Index = 0, Length = 8 };
        public PropertyType PWM1_FREQ = new PropertyType { Register = 93, Index = 0, Length = 16 };
        public PropertyType PWM2_COUNT = new PropertyType { Register = 95, Index = 0, Length = 8 };
        public PropertyType PWM2_FREQ = new PropertyType { Register = 96, Index = 0, Length = 16 };
        public PropertyType PWM3_COUNT = new PropertyType { Register = 98, Index = 0, Length = 8 };
        public PropertyType PWM3_FREQ = new PropertyType { Register = 99, Index = 0, Length = 16 };
    }
    /// <summary>
    /// Field map for ADC channel 1 over registers 101 to 117. The three classes that follow use the
    /// same order, bit positions and widths, with every register number moved up by 17 per channel.
    /// That fixed stride lets a field for channel k be found at its channel 1 register plus 17 * (k
    /// - 1).
    /// </summary>
    public class ADCCH1Registers
    {
        /// <summary>
        /// Register 101 holds single-bit switches packed from Index 7 downward: three FIR/IIR
        /// bypass flags, DC blocking at bit 2 and NEG_SEL at bit 0.
        /// </summary>
        public PropertyType ADC1_BYPASS_FIR2X = new PropertyType { Register = 101, Index = 7, Length = 1 };
        public PropertyType ADC1_BYPASS_FIR4X = new PropertyType { Register = 101, Index = 6, Length = 1 };
        public PropertyType ADC1_BYPASS_IIR3 = new PropertyType { Register = 101, Index = 5, Length = 1 };
        public PropertyType ADC1_BYPASS_IIR2 = new PropertyType { Register = 101, Index = 4, Length = 1 };
        public PropertyType ADC1_BYPASS_IIR1 = new PropertyType { Register = 101, Index = 3, Length = 1 };
        public PropertyType ADC1_ENABLE_DC_BLOCKING = new PropertyType { Register = 101, Index = 2, Length = 1 };
        public PropertyType ADC1_NEG_SEL = new PropertyType { Register = 101, Index = 0, Length = 1 };

        /// <summary>
        /// CORRECTION_ADDR covers bits 2..7 of register 102 (Index 2, Length 6), so it can address
        /// 64 locations. The write-enable bit sits right below it at bit 1. The 16-bit
        /// CORRECTION_DATA at 103 also occupies 104, which is why the next group starts at 105.
        /// </summary>
        public PropertyType ADC1_CORRECTION_ADDR = new PropertyType { Register = 102, Index = 2, Length = 6 };
        public PropertyType ADC1_CORRECTION_WE = new PropertyType { Register = 102, Index = 1, Length = 1 };
        public PropertyType ADC1_ENABLE_THD_COMP = new PropertyType { Register = 102, Index = 0, Length = 1 };
        public PropertyType ADC1_CORRECTION_DATA = new PropertyType { Register = 103, Index = 0, Length = 16 };

        /// <summary>
        /// DECAY_RATE is 5 bits at Index 2, covering bits 2..6 of register 105. Bit 7 is taken by
        /// LOCK_PEAK and bits 0..1 by two flags, so the register is fully used. CLIP_LEVEL then
        /// takes all 8 bits of 106.
        /// </summary>
        public PropertyType ADC1_LOCK_PEAK = new PropertyType { Register = 105, Index = 7, Length = 1 };
        public PropertyType ADC1_DECAY_RATE = new PropertyType { Register = 105, Index = 2, Length = 5 };
        public PropertyType ADC1_BYPASS_PEAK_FILTER = new PropertyType { Register = 105, Index = 1, Length = 1 };
        public PropertyType ADC1_ENABLE_PEAK_DETECT = new PropertyType { Register = 105, Index = 0, Length = 1 };
        public PropertyType ADC1_CLIP_LEVEL = new PropertyType { Register = 106, Index = 0, Length = 8 };

        /// <summary>
        /// DC_OFFSET and VOLUME are 16 bits each, so they take 107–108 and 109–110. VOLUME_RATE
        /// then lands at 111 as a single 8-bit field.
        /// </summary>
        public PropertyType ADC1_DC_OFFSET = new PropertyType { Register = 107, Index = 0, Length = 16 };
        public PropertyType ADC1_VOLUME = new PropertyType { Register = 109, Index = 0, Length = 16 };
        public PropertyType ADC1_VOLUME_RATE = new PropertyType { Register = 111, Index = 0, Length = 8 };

        /// <summary>
        /// Register 112 is split into two 3-bit bandwidth codes (bits 5..7 and 2..4), each with 8
        /// possible values, and a 2-bit DATA_SCALE in bits 0..1.
        /// </summary>
        public PropertyType ADC1_BW_IIR2 = new PropertyType { Register = 112, Index = 5, Length = 3 };
        public PropertyType ADC1_BW_IIR1 = new PropertyType { Register = 112, Index = 2, Length = 3 };
        public PropertyType ADC1_DATA_SCALE = new PropertyType { Register = 112, Index = 0, Length = 2 };

        /// <summary>
        /// Register 113 mirrors 112 for the third IIR bandwidth and the 3-bit FILTER_SHAPE. The two
        /// low bits are the write-enable and enable flags for the programmable coefficients.
        /// </summary>
        public PropertyType ADC1_BW_IIR3 = new PropertyType { Register = 113, Index = 5, Length = 3 };
        public PropertyType ADC1_FILTER_SHAPE = new PropertyType { Register = 113, Index = 2, Length = 3 };
        public PropertyType ADC1_PROG_COEFF_WRITE_EN = new PropertyType { Register = 113, Index = 1, Length = 1 };
        public PropertyType ADC1_PROG_COEFF_EN = new PropertyType { Register = 113, Index = 0, Length = 1 };

        /// <summary>
        /// Register 114 gives bit 7 to the coefficient stage selector and bits 0..6 to a 7-bit
        /// coefficient address, which allows 128 addresses per stage.
        /// </summary>
        public PropertyType ADC1_PROG_COEFF_STAGE = new PropertyType { Register = 114, Index = 7, Length = 1 };
        public PropertyType ADC1_PROG_COEFF_ADDR = new PropertyType { Register = 114, Index = 0, Length = 7 };

        /// <summary>
        /// The 24-bit coefficient input covers three register numbers, 115 to 117, closing channel
        /// 1 just before channel 2 begins at 118. This width is what sets the 17-register stride
        /// between channels.
        /// </summary>
        public PropertyType ADC1_PROG_COEFF_IN = new PropertyType { Register = 115, Index = 0, Length = 24 };
    }
    /// <summary>
    /// Channel 2 is the channel 1 map shifted by 17. For example, ADC2_VOLUME is 109 + 17 = 126,
    /// and ADC2_PROG_COEFF_IN is 115 + 17 = 132. Index and Length values are identical to channel
    /// 1, field for field.
    /// </summary>
    public class ADCCH2Registers
    {
        public PropertyType ADC2_BYPASS_FIR2X = new PropertyType { Register = 118, Index = 7, Length = 1 };
        public PropertyType ADC2_BYPASS_FIR4X = new PropertyType { Register = 118, Index = 6, Length = 1 };
        public PropertyType ADC2_BYPASS_IIR3 = new PropertyType { Register = 118, Index = 5, Length = 1 };
        public PropertyType ADC2_BYPASS_IIR2 = new PropertyType { Register = 118, Index = 4, Length = 1 };
        public PropertyType ADC2_BYPASS_IIR1 = new PropertyType { Register = 118, Index = 3, Length = 1 };
        public PropertyType ADC2_ENABLE_DC_BLOCKING = new PropertyType { Register = 118, Index = 2, Length = 1 };
        public PropertyType ADC2_NEG_SEL = new PropertyType { Register = 118, Index = 0, Length = 1 };

        public PropertyType ADC2_CORRECTION_ADDR = new PropertyType { Register = 119, Index = 2, Length = 6 };
        public PropertyType ADC2_CORRECTION_WE = new PropertyType { Register = 119, Index = 1, Length = 1 };
        public PropertyType ADC2_ENABLE_THD_COMP = new PropertyType { Register = 119, Index = 0, Length = 1 };
        /// <summary>
        /// As in channel 1, the 16-bit correction data spans two numbers (120–121), so the peak
        /// group starts at 122.
        /// </summary>
        public PropertyType ADC2_CORRECTION_DATA = new PropertyType { Register = 120, Index = 0, Length = 16 };

        public PropertyType ADC2_LOCK_PEAK = new PropertyType { Register = 122, Index = 7, Length = 1 };
        public PropertyType ADC2_DECAY_RATE = new PropertyType { Register = 122, Index = 2, Length = 5 };
        public PropertyType ADC2_BYPASS_PEAK_FILTER = new PropertyType { Register = 122, Index = 1, Length = 1 };
        public PropertyType ADC2_ENABLE_PEAK_DETECT = new PropertyType { Register = 122, Index = 0, Length = 1 };
        public PropertyType ADC2_CLIP_LEVEL = new PropertyType { Register = 123, Index = 0, Length = 8 };

        public PropertyType ADC2_DC_OFFSET = new PropertyType { Register = 124, Index = 0, Length = 16 };
        public PropertyType ADC2_VOLUME = new PropertyType { Register = 126, Index = 0, Length = 16 };
        public PropertyType ADC2_VOLUME_RATE = new PropertyType { Register = 128, Index = 0, Length = 8 };

        public PropertyType ADC2_BW_IIR2 = new PropertyType { Register = 129, Index = 5, Length = 3 };
        public PropertyType ADC2_BW_IIR1 = new PropertyType { Register = 129, Index = 2, Length = 3 };
        public PropertyType ADC2_DATA_SCALE = new PropertyType { Register = 129, Index = 0, Length = 2 };

        public PropertyType ADC2_BW_IIR3 = new PropertyType { Register = 130, Index = 5, Length = 3 };
        public PropertyType ADC2_FILTER_SHAPE = new PropertyType { Register = 130, Index = 2, Length = 3 };
        public PropertyType ADC2_PROG_COEFF_WRITE_EN = new PropertyType { Register = 130, Index = 1, Length = 1 };
        public PropertyType ADC2_PROG_COEFF_EN = new PropertyType { Register = 130, Index = 0, Length = 1 };

        public PropertyType ADC2_PROG_COEFF_STAGE = new PropertyType { Register = 131, Index = 7, Length = 1 };
        public PropertyType ADC2_PROG_COEFF_ADDR = new PropertyType { Register = 131, Index = 0, Length = 7 };

        /// <summary>
        /// The 24-bit input spans 132 to 134, ending this block right before channel 3 starts at
        /// 135.
        /// </summary>
        public PropertyType ADC2_PROG_COEFF_IN = new PropertyType { Register = 132, Index = 0, Length = 24 };
    }
    /// <summary>
    /// Channel 3 is the channel 1 map shifted by 34 (two strides of 17). For example,
    /// ADC3_CLIP_LEVEL is 106 + 34 = 140.
    /// </summary>
    public class ADCCH3Registers
    {
        public PropertyType ADC3_BYPASS_FIR2X = new PropertyType { Register = 135, Index = 7, Length = 1 };
        public PropertyType ADC3_BYPASS_FIR4X = new PropertyType { Register = 135, Index = 6, Length = 1 };
        public PropertyType ADC3_BYPASS_IIR3 = new PropertyType { Register = 135, Index = 5, Length = 1 };
        public PropertyType ADC3_BYPASS_IIR2 = new PropertyType { Register = 135, Index = 4, Length = 1 };
        public PropertyType ADC3_BYPASS_IIR1 = new PropertyType { Register = 135, Index = 3, Length = 1 };
        public PropertyType ADC3_ENABLE_DC_BLOCKING = new PropertyType { Register = 135, Index = 2, Length = 1 };
        public PropertyType ADC3_NEG_SEL = new PropertyType { Register = 135, Index = 0, Length = 1 };

        public PropertyType ADC3_CORRECTION_ADDR = new PropertyType { Register = 136, Index = 2, Length = 6 };
        public PropertyType ADC3_CORRECTION_WE = new PropertyType { Register = 136, Index = 1, Length = 1 };
        public PropertyType ADC3_ENABLE_THD_COMP = new PropertyType { Register = 136, Index = 0, Length = 1 };
        public PropertyType ADC3_CORRECTION_DATA = new PropertyType { Register = 137, Index = 0, Length = 16 };

        public PropertyType ADC3_LOCK_PEAK = new PropertyType { Register = 139, Index = 7, Length = 1 };
        public PropertyType ADC3_DECAY_RATE = new PropertyType { Register = 139, Index = 2, Length = 5 };
        public PropertyType ADC3_BYPASS_PEAK_FILTER = new PropertyType { Register = 139, Index = 1, Length = 1 };
        public PropertyType ADC3_ENABLE_PEAK_DETECT = new PropertyType { Register = 139, Index = 0, Length = 1 };
        public PropertyType ADC3_CLIP_LEVEL = new PropertyType { Register = 140, Index = 0, Length = 8 };

        public PropertyType ADC3_DC_OFFSET = new PropertyType { Register = 141, Index = 0, Length = 16 };
        public PropertyType ADC3_VOLUME = new PropertyType { Register = 143, Index = 0, Length = 16 };
        public PropertyType ADC3_VOLUME_RATE = new PropertyType { Register = 145, Index = 0, Length = 8 };
        
        public PropertyType ADC3_BW_IIR2 = new PropertyType { Register = 146, Index = 5, Length = 3 };
        public PropertyType ADC3_BW_IIR1 = new PropertyType { Register = 146, Index = 2, Length = 3 };
        public PropertyType ADC3_DATA_SCALE = new PropertyType { Register = 146, Index = 0, Length = 2 };

        public PropertyType ADC3_BW_IIR3 = new PropertyType { Register = 147, Index = 5, Length = 3 };
        public PropertyType ADC3_FILTER_SHAPE = new PropertyType { Register = 147, Index = 2, Length = 3 };
        public PropertyType ADC3_PROG_COEFF_WRITE_EN = new PropertyType { Register = 147, Index = 1, Length = 1 };
        public PropertyType ADC3_PROG_COEFF_EN = new PropertyType { Register = 147, Index = 0, Length = 1 };

        public PropertyType ADC3_PROG_COEFF_STAGE = new PropertyType { Register = 148, Index = 7, Length = 1 };
        public PropertyType ADC3_PROG_COEFF_ADDR = new PropertyType { Register = 148, Index = 0, Length = 7 };

        /// <summary>
        /// The 24-bit input covers 149 to 151, so channel 4 starts at 152.
        /// </summary>
        public PropertyType ADC3_PROG_COEFF_IN = new PropertyType { Register = 149, Index = 0, Length = 24 };
    }
    /// <summary>
    /// Channel 4 is the channel 1 map shifted by 51 (three strides of 17). Its last field, the
    /// 24-bit coefficient input at 166, spans up to 168.
    /// </summary>
    public class ADCCH4Registers
    {
        public PropertyType ADC4_BYPASS_FIR2X = new PropertyType { Register = 152, Index = 7, Length = 1 };
        public PropertyType ADC4_BYPASS_FIR4X = new PropertyType { Register = 152, Index = 6, Length = 1 };
        public PropertyType ADC4_BYPASS_IIR3 = new PropertyType { Register = 152, Index = 5, Length = 1 };
        public PropertyType ADC4_BYPASS_IIR2 = new PropertyType { Register = 152, Index = 4, Length = 1 };
        public PropertyType ADC4_BYPASS_IIR1 = new PropertyType { Register = 152, Index = 3, Length = 1 };
        public PropertyType ADC4_ENABLE_DC_BLOCKING = new PropertyType { Register = 152, Index = 2, Length = 1 };
        public PropertyType ADC4_NEG_SEL = new PropertyType { Register = 152, Index = 0, Length = 1 };

        public PropertyType ADC4_CORRECTION_ADDR = new PropertyType { Register = 153, Index = 2, Length = 6 };
        public PropertyType ADC4_CORRECTION_WE = new PropertyType { Register = 153, Index = 1, Length = 1 };
        public PropertyType ADC4_ENABLE_THD_COMP = new PropertyType { Register = 153, Index = 0, Length = 1 };
        public PropertyType ADC4_CORRECTION_DATA = new PropertyType { Register = 154, Index = 0, Length = 16 };

        public PropertyType ADC4_LOCK_PEAK = new PropertyType { Register = 156, Index = 7, Length = 1 };
        public PropertyType ADC4_DECAY_RATE = new PropertyType { Register = 156, Index = 2, Length = 5 };
        public PropertyType ADC4_BYPASS_PEAK_FILTER = new PropertyType { Register = 156, Index = 1, Length = 1 };
        public PropertyType ADC4_ENABLE_PEAK_DETECT = new PropertyType { Register = 156, Index = 0, Length = 1 };
        public PropertyType ADC4_CLIP_LEVEL = new PropertyType { Register = 157, Index = 0, Length = 8 };

        public PropertyType ADC4_DC_OFFSET = new PropertyType { Register = 158, Index = 0, Length = 16 };
        public PropertyType ADC4_VOLUME = new PropertyType { Register = 160, Index = 0, Length = 16 };
        public PropertyType ADC4_VOLUME_RATE = new PropertyType { Register = 162, Index = 0, Length = 8 };

        public PropertyType ADC4_BW_IIR2 = new PropertyType { Register = 163, Index = 5, Length = 3 };
        public PropertyType ADC4_BW_IIR1 = new PropertyType { Register = 163, Index = 2, Length = 3 };
        public PropertyType ADC4_DATA_SCALE = new PropertyType { Register = 163, Index = 0, Length = 2 };

        public PropertyType ADC4_BW_IIR3 = new PropertyType { Register = 164, Index = 5, Length = 3 };
        public PropertyType ADC4_FILTER_SHAPE = new PropertyType { Register = 164, Index = 2, Length = 3 };
        public PropertyType ADC4_PROG_COEFF_WRITE_EN = new PropertyType { Register = 164, Index = 1, Length = 1 };
        public PropertyType ADC4_PROG_COEFF_EN = new PropertyType { Register = 164, Index = 0, Length = 1 };

        public PropertyType ADC4_PROG_COEFF_STAGE = new PropertyType { Register = 165, Index = 7, Length = 1 };
        public PropertyType ADC4_PROG_COEFF_ADDR = new PropertyType { Register = 165, Index = 0, Length = 7 };

        public PropertyType ADC4_PROG_COEFF_IN = new PropertyType { Register = 166, Index = 0, Length = 24 };
    }
    /// <summary>
    /// Field map for clock, reset and regulator settings in registers 192 to 203. Unlike the ADC
    /// blocks, most registers here have their own mix of widths. Two entries, at 197 and 201, are
    /// multi-byte words whose fields are split across more than 8 bits.
    /// </summary>
    public class PLLRegisters
    {
        /// <summary>
        /// Both soft-reset controls are single bits at the top of register 192, at bits 7 and 6.
        /// </summary>
        public PropertyType AO_SOFT_RESET = new PropertyType { Register = 192, Index = 7, Length = 1 };
        public PropertyType PLL_SOFT_RESET = new PropertyType { Register = 192, Index = 6, Length = 1 };

        /// <summary>
        /// Register 193 mixes single flags with two 2-bit selectors: SEL_PLL_IN in bits 4..5 and
        /// SEL_SYSCLK_IN in bits 1..2. Each selector can take 4 distinct codes.
        /// </summary>
        public PropertyType PLL_BYP = new PropertyType { Register = 193, Index = 7, Length = 1 };
        public PropertyType SEL_PLL_IN = new PropertyType { Register = 193, Index = 4, Length = 2 };
        public PropertyType EN_PLL_CLKIN = new PropertyType { Register = 193, Index = 3, Length = 1 };
        public PropertyType SEL_SYSCLK_IN = new PropertyType { Register = 193, Index = 1, Length = 2 };
        public PropertyType EN_ANA_CLKIN = new PropertyType { Register = 193, Index = 0, Length = 1 };

        /// <summary>
        /// Register 194 has two top flags at bits 7 and 6, a test enable at bit 2 and a 2-bit clock
        /// divider select in bits 0..1.
        /// </summary>
        public PropertyType DVDD_SHUNTB = new PropertyType { Register = 194, Index = 7, Length = 1 };
        public PropertyType SEL_1V_DREG = new PropertyType { Register = 194, Index = 6, Length = 1 };
        public PropertyType PLL_TEST_EN = new PropertyType { Register = 194, Index = 2, Length = 1 };
        public PropertyType SEL_CLK_DIV = new PropertyType { Register = 194, Index = 0, Length = 2 };

        /// <summary>
        /// Register 195 is fully packed: a 3-bit CP bias in bits 5..7, a 2-bit PFD delay in bits
        /// 3..4 and three single-bit controls in bits 0..2, which adds up to 8 bits.
        /// </summary>
        public PropertyType PLL_CP_BIAS_SEL = new PropertyType { Register = 195, Index = 5, Length = 3 };
        public PropertyType PLL_PFD_DELAY_SEL = new PropertyType { Register = 195, Index = 3, Length = 2 };
        public PropertyType PLL_VCO_FLIMIT_PD = new PropertyType { Register = 195, Index = 2, Length = 1 };
        public PropertyType PLL_VCO_PDB = new PropertyType { Register = 195, Index = 1, Length = 1 };
        public PropertyType PLL_CP_PDB = new PropertyType { Register = 195, Index = 0, Length = 1 };

        /// <summary>
        /// Register 196 is also fully packed: two 3-bit VCO controls (bits 5..7 and 2..4) and a
        /// 2-bit amplitude control in bits 0..1.
        /// </summary>
        public PropertyType PLL_VCO_BAND_CTRL = new PropertyType { Register = 196, Index = 5, Length = 3 };
        public PropertyType PLL_VCO_KVCO_CTRL = new PropertyType { Register = 196, Index = 2, Length = 3 };
        public PropertyType PLL_VCO_IB_AMP_CTRL = new PropertyType { Register = 196, Index = 0, Length = 2 };

        /// <summary>
        /// The fields at 197 form one 32-bit word: 1 + 1 + 9 + 1 + 20 = 32 bits, Index 0 through
        /// 31. It occupies register numbers 197 to 200, which is why the next entry is 201. Index
        /// values above 7 only make sense when read against this wider word.
        /// </summary>
        public PropertyType REF_SEL_1V8 = new PropertyType { Register = 197, Index = 31, Length = 1 };
        public PropertyType PLL_OSCREG_PDB = new PropertyType { Register = 197, Index = 30, Length = 1 };
        /// <summary>
        /// PLL_CLK_IN_DIV starts at Index 21 with Length 9, covering bits 21..29 of the word, so it
        /// holds 512 distinct values (0 to 511 if read as unsigned).
        /// </summary>
        public PropertyType PLL_CLK_IN_DIV = new PropertyType { Register = 197, Index = 21, Length = 9 };
        public PropertyType PLL_FB_DIV_LOAD = new PropertyType { Register = 197, Index = 20, Length = 1 };
        /// <summary>
        /// PLL_CLK_FB_DIV takes the low 20 bits (0..19), giving 1,048,576 distinct values. The
        /// single PLL_FB_DIV_LOAD bit sits directly above it at bit 20.
        /// </summary>
        public PropertyType PLL_CLK_FB_DIV = new PropertyType { Register = 197, Index = 0, Length = 20 };

        /// <summary>
        /// The fields at 201 form a 16-bit word spanning 201 and 202: four single-bit regulator
        /// controls in bits 12..15, a 2-bit VREF select in bits 10..11, LOW_BW at bit 9 and a 9-bit
        /// output divider in bits 0..8.
        /// </summary>
        public PropertyType PLL_REG_PDB_HV = new PropertyType { Register = 201, Index = 15, Length = 1 };
        public PropertyType PLL_REG_PDB_1V2 = new PropertyType { Register = 201, Index = 14, Length = 1 };
        public PropertyType PLL_REG_BYP_HV = new PropertyType { Register = 201, Index = 13, Length = 1 };
        public PropertyType PLL_REG_BYP_1V2 = new PropertyType { Register = 201, Index = 12, Length = 1 };
        public PropertyType PLL_VREF_SEL = new PropertyType { Register = 201, Index = 10, Length = 2 };
        public PropertyType PLL_LOW_BW = new PropertyType { Register = 201, Index = 9, Length = 1 };
        /// <summary>
        /// PLL_CLK_OUT_DIV is 9 bits at Index 0, so it reaches into the upper of the two register
        /// numbers this word covers. It holds 512 distinct values.
        /// </summary>
        public PropertyType PLL_CLK_OUT_DIV = new PropertyType { Register = 201, Index = 0, Length = 9 };

        /// <summary>
        /// Register 203 is back to an 8-bit layout: a 2-bit frequency-limit control in bits 6..7
        /// followed by single-bit flags down to bit 0.
        /// </summary>
        public PropertyType PLL_VCO_FLIMIT_CTRL = new PropertyType { Register = 203, Index = 6, Length = 2 };
        public PropertyType PLL_DIG_RSTB = new PropertyType { Register = 203, Index = 5, Length = 1 };
        public PropertyType PLL_INT_FB_EN = new PropertyType { Register = 203, Index = 4, Length = 1 };
        public PropertyType PLL_VCO_DIODE_EN = new PropertyType { Register = 203, Index = 3, Length = 1 };
        public PropertyType PLL_OSCREG_REF_SEL = new PropertyType { Register = 203, Index = 1, Length = 1 };
        public PropertyType PLL_HV_RC = new PropertyType { Register = 203, Index = 0, Length = 1 };
    }

}
