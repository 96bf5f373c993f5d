/*
 * Describes the bit fields of registers 35 to 58 as PropertyType descriptors, each giving a
 * Register number, a starting Index and a Length. Fields that share a register are listed from the
 * highest Index down, and in 35, 36 and 37 they fill bits 0 to 7 with no overlap. After each field
 * wider than 8 bits, the register numbers skip enough addresses to hold it, counting 8 bits per
 * register. SystemRegisters ends just below this block and DelayLineRegisters starts just above
 * it.
 */
using System;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Every field is public and not readonly, and its initializer runs on each construction, so
    /// each instance holds its own descriptors.
    /// </summary>
    public class ASPRegisters
    {
        public PropertyType ASP1_IGNORE_END = new PropertyType { Register = 35, Index = 7, Length = 1 };
        public PropertyType SELECT_ASP1_HALF = new PropertyType { Register = 35, Index = 6, Length = 1 };
        /// <summary>
        /// Length 5 from Index 1 covers bits 1 to 5, the gap between the one-bit fields at 0 and 6.
        /// </summary>
        public PropertyType SELECT_ASP1_NUM = new PropertyType { Register = 35, Index = 1, Length = 5 };
        public PropertyType ENABLE_ASP1_CLK = new PropertyType { Register = 35, Index = 0, Length = 1 };

        public PropertyType ASP2_IGNORE_END = new PropertyType { Register = 36, Index = 7, Length = 1 };
        public PropertyType SELECT_ASP2_HALF = new PropertyType { Register = 36, Index = 6, Length = 1 };
        public PropertyType SELECT_ASP2_NUM = new PropertyType { Register = 36, Index = 1, Length = 5 };
        public PropertyType ENABLE_ASP2_CLK = new PropertyType { Register = 36, Index = 0, Length = 1 };

        public PropertyType ASP2_COEFF_WE = new PropertyType { Register = 37, Index = 7, Length = 1 };
        public PropertyType ASP1_COEFF_WE = new PropertyType { Register = 37, Index = 6, Length = 1 };
        public PropertyType ASP2_PROGRAM_WE = new PropertyType { Register = 37, Index = 5, Length = 1 };
        public PropertyType ASP1_PROGRAM_WE = new PropertyType { Register = 37, Index = 4, Length = 1 };
        public PropertyType ASP2_PROGRAM_EN = new PropertyType { Register = 37, Index = 3, Length = 1 };
        public PropertyType ASP1_PROGRAM_EN = new PropertyType { Register = 37, Index = 2, Length = 1 };
        public PropertyType ENABLE_ASP2 = new PropertyType { Register = 37, Index = 1, Length = 1 };
        public PropertyType ENABLE_ASP1 = new PropertyType { Register = 37, Index = 0, Length = 1 };

        /// <summary>
        /// Length 9 runs past one 8-bit register, so register 39 gets no field and the next field
        /// starts at 40. In the same way, the 14 bits at 40 leave 41 free.
        /// </summary>
        public PropertyType ASP_PROGRAM_ADDR = new PropertyType { Register = 38, Index = 0, Length = 9 };

        public PropertyType ASP_PROGRAM_IN = new PropertyType { Register = 40, Index = 0, Length = 14 };

        public PropertyType ASP_COEFF_ADDR = new PropertyType { Register = 42, Index = 0, Length = 6 };

        /// <summary>
        /// The two halves share register 43, with Index 32 placing the high 32 bits above the low
        /// 32 bits at Index 0. That makes 64 bits, which at 8 bits per register reaches 50, so the
        /// step sizes resume at 51.
        /// </summary>
        public PropertyType ASP_COEFF_MSB = new PropertyType { Register = 43, Index = 32, Length = 32 };
        public PropertyType ASP_COEFF_LSB = new PropertyType { Register = 43, Index = 0, Length = 32 };

        public PropertyType ASP1_CH1_STEP_SIZE = new PropertyType { Register = 51, Index = 0, Length = 8 };

        public PropertyType ASP1_CH2_STEP_SIZE = new PropertyType { Register = 52, Index = 0, Length = 8 };

        public PropertyType ASP2_CH1_STEP_SIZE = new PropertyType { Register = 53, Index = 0, Length = 8 };

        public PropertyType ASP2_CH2_STEP_SIZE = new PropertyType { Register = 54, Index = 0, Length = 8 };

        public PropertyType ASP1_CUSTOM_ADDR = new PropertyType { Register = 55, Index = 0, Length = 6 };

        public PropertyType ASP1_CUSTOM_ADDR2 = new PropertyType { Register = 56, Index = 0, Length = 6 };

        public PropertyType ASP2_CUSTOM_ADDR = new PropertyType { Register = 57, Index = 0, Length = 6 };

        public PropertyType ASP2_CUSTOM_ADDR2 = new PropertyType { Register = 58, Index = 0, Length = 6 };
    }
}
