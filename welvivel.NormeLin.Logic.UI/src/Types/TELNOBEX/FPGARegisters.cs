/*
 * Maps FPGA controls for volume, a test signal, two cores' mode, mute and pin lines, square-wave
 * output, DC offset and clock division to PropertyType locations of register number, starting bit
 * and bit width. The two 32-bit fields each take four register numbers, 0 to 3 and 9 to 12, so the
 * next entries resume at 4 and 13.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    public class FPGARegisters
    {
        public PropertyType VOLUME_CTRL = new PropertyType { Register = 0, Index = 0, Length = 32 };
        public PropertyType ANALOG_ADC_CLK_DIV2 = new PropertyType { Register = 4, Index = 7, Length = 1 };
        public PropertyType SIGNAL_FREQ = new PropertyType { Register = 4, Index = 0, Length = 7 };

        /// <summary>
        /// Registers 5 and 6 share one layout, one register per core: 2-bit fields at bits 6-7, 4-5
        /// and 2-3 (0 to 3 each) and single bits at 1 and 0.
        /// </summary>
        public PropertyType MODES_CORE1 = new PropertyType { Register = 5, Index = 6, Length = 2 };
        public PropertyType MUTE_CORE1 = new PropertyType { Register = 5, Index = 4, Length = 2 };
        public PropertyType HW2_CORE1 = new PropertyType { Register = 5, Index = 2, Length = 2 };
        public PropertyType HW1_CORE1 = new PropertyType { Register = 5, Index = 1, Length = 1 };
        public PropertyType HW0_CORE1 = new PropertyType { Register = 5, Index = 0, Length = 1 };


        public PropertyType MODES_CORE2 = new PropertyType { Register = 6, Index = 6, Length = 2 };
        public PropertyType MUTE_CORE2 = new PropertyType { Register = 6, Index = 4, Length = 2 };
        public PropertyType HW2_CORE2 = new PropertyType { Register = 6, Index = 2, Length = 2 };
        public PropertyType HW1_CORE2 = new PropertyType { Register = 6, Index = 1, Length = 1 };
        public PropertyType HW0_CORE2 = new PropertyType { Register = 6, Index = 0, Length = 1 };

        /// <summary>
        /// Core 2's pairs sit above core 1's: ADDR and MISO at bits 7-6 for core 2 and 5-4 for core
        /// 1, and GPIO5 and GPIO4 at 3-2 and 1-0.
        /// </summary>
        public PropertyType ADDR_CORE2 = new PropertyType { Register = 7, Index = 7, Length = 1 };
        public PropertyType MISO_CORE2 = new PropertyType { Register = 7, Index = 6, Length = 1 };
        public PropertyType ADDR_CORE1 = new PropertyType { Register = 7, Index = 5, Length = 1 };
        public PropertyType MISO_CORE1 = new PropertyType { Register = 7, Index = 4, Length = 1 };
        public PropertyType GPIO5_CORE2 = new PropertyType { Register = 7, Index = 3, Length = 1 };
        public PropertyType GPIO4_CORE2 = new PropertyType { Register = 7, Index = 2, Length = 1 };
        public PropertyType GPIO5_CORE1 = new PropertyType { Register = 7, Index = 1, Length = 1 };
        public PropertyType GPIO4_CORE1 = new PropertyType { Register = 7, Index = 0, Length = 1 };

        /// <summary>
        /// Bit = 4 for square wave (0 for mute) + 2 × (core − 1) + (channel − 1), so
        /// CORE2_CH1_SQUARE_WAVE is 4 + 2 + 0 = 6 and CORE1_CH2_MUTE is 0 + 0 + 1 = 1.
        /// </summary>
        public PropertyType CORE2_CH2_SQUARE_WAVE = new PropertyType { Register = 8, Index = 7, Length = 1 };
        public PropertyType CORE2_CH1_SQUARE_WAVE = new PropertyType { Register = 8, Index = 6, Length = 1 };
        public PropertyType CORE1_CH2_SQUARE_WAVE = new PropertyType { Register = 8, Index = 5, Length = 1 };
        public PropertyType CORE1_CH1_SQUARE_WAVE = new PropertyType { Register = 8, Index = 4, Length = 1 };
        public PropertyType CORE2_CH2_MUTE = new PropertyType { Register = 8, Index = 3, Length = 1 };
        public PropertyType CORE2_CH1_MUTE = new PropertyType { Register = 8, Index = 2, Length = 1 };
        public PropertyType CORE1_CH2_MUTE = new PropertyType { Register = 8, Index = 1, Length = 1 };
        public PropertyType CORE1_CH1_MUTE = new PropertyType { Register = 8, Index = 0, Length = 1 };

        public PropertyType DC_OFFSET = new PropertyType { Register = 9, Index = 0, Length = 32 };
        /// <summary>
        /// Index 15 makes register 13 at least 16 bits wide; USE_SQUARE_SOURCE_DATA is bit 9, and
        /// the divider below it is 9 bits, 0 to 511.
        /// </summary>
        public PropertyType EN_MULTI_CHIP = new PropertyType { Register = 13, Index = 15, Length = 1 };
        public PropertyType USE_SQUARE_SOURCE_DATA = new PropertyType { Register = 13, Index = 9, Length = 1 };
        public PropertyType DATA_ROM_CLK_DIV = new PropertyType { Register = 13, Index = 0, Length = 9 };
    }
}
