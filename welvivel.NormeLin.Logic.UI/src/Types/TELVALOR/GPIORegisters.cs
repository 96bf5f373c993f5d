/*
 * Maps named bit fields onto addresses 0x18 through 0x31, starting right after the last address
 * SystemRegisters uses. Each field is a PropertyType with a Register address, an Index for its
 * lowest bit and a Length in bits, so it covers bits Index up to Index + Length - 1. For every
 * field of eight bits or fewer, the trailing comment's address[high:low] range matches that rule.
 * Fields that share an address are listed from the high bit down, and the class holds these values
 * only, with no methods.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    /// <summary>
    /// Each construction runs every initializer, so each instance gets its own set of PropertyType
    /// objects. The fields are public and not readonly, so a caller can replace any of them.
    /// </summary>
    public class GPIORegisters
    {
        /// <summary>
        /// The twelve CFG fields take one nibble each, two per address from 0x18 to 0x1D. GPIOn
        /// sits at 0x18 + (n - 1) / 2, in bits 7:4 when n is even and in bits 3:0 when n is odd.
        /// For GPIO5 that is 0x18 + 2 = 0x1A, low nibble; for GPIO10 it is 0x18 + 4 = 0x1C, high
        /// nibble. A 4-bit field holds 0 to 15.
        /// </summary>
        public PropertyType GPIO2_CFG             = new PropertyType { Register = 0x18, Index = 4, Length = 4 };    //0x18[7:4]       R/W     4
        public PropertyType GPIO1_CFG             = new PropertyType { Register = 0x18, Index = 0, Length = 4 };    //0x18[3:0]       R/W     4
        public PropertyType GPIO4_CFG             = new PropertyType { Register = 0x19, Index = 4, Length = 4 };   //0x19[7:4]       R/W     4
        public PropertyType GPIO3_CFG             = new PropertyType { Register = 0x19, Index = 0, Length = 4 };   //0x19[3:0]       R/W     4
        public PropertyType GPIO6_CFG             = new PropertyType { Register = 0x1A, Index = 4, Length = 4 };    //0x1A[7:4]       R/W     4
        public PropertyType GPIO5_CFG             = new PropertyType { Register = 0x1A, Index = 0, Length = 4 };   //0x1A[3:0]       R/W     4
        public PropertyType GPIO8_CFG             = new PropertyType { Register = 0x1B, Index = 4, Length = 4 };    //0x1B[7:4]       R/W     4
        public PropertyType GPIO7_CFG             = new PropertyType { Register = 0x1B, Index = 0, Length = 4 };    //0x1B[3:0]       R/W     4
        public PropertyType GPIO10_CFG            = new PropertyType { Register = 0x1C, Index = 4, Length = 4 };   //0x1C[7:4]       R/W     4
        public PropertyType GPIO9_CFG             = new PropertyType { Register = 0x1C, Index = 0, Length = 4 };   //0x1C[3:0]       R/W     4
        public PropertyType GPIO12_CFG            = new PropertyType { Register = 0x1D, Index = 4, Length = 4 };    //0x1D[7:4]       R/W     4
        public PropertyType GPIO11_CFG            = new PropertyType { Register = 0x1D, Index = 0, Length = 4 };   //0x1D[3:0]       R/W     4
        /// <summary>
        /// The per-pin one-bit groups that follow (INVERT, WK_EN, INPUT, OUTPUT, READ) all use one
        /// layout over two addresses. GPIO1 to GPIO8 take bits 0 to 7 of the first address, and
        /// GPIO9 to GPIO12 take bits 0 to 3 of the next. So Index is (n - 1) mod 8 and the address
        /// is the base plus (n - 1) / 8; for INVERT_GPIO11 that gives 0x1E + 1 = 0x1F, bit 2. All
        /// eight bits of 0x1E are mapped, so a write of that whole byte sets the flag of each of
        /// these eight pins at once.
        /// </summary>
        public PropertyType INVERT_GPIO8          = new PropertyType { Register = 0x1E, Index = 7, Length = 1 };     //0x1E[7]       R/W     1
        public PropertyType INVERT_GPIO7          = new PropertyType { Register = 0x1E, Index = 6, Length = 1 };     //0x1E[6]       R/W     1
        public PropertyType INVERT_GPIO6          = new PropertyType { Register = 0x1E, Index = 5, Length = 1 };     //0x1E[5]       R/W     1
        public PropertyType INVERT_GPIO5          = new PropertyType { Register = 0x1E, Index = 4, Length = 1 };     //0x1E[4]       R/W     1
        public PropertyType INVERT_GPIO4          = new PropertyType { Register = 0x1E, Index = 3, Length = 1 };     //0x1E[3]       R/W     1
        public PropertyType INVERT_GPIO3          = new PropertyType { Register = 0x1E, Index = 2, Length = 1 };     //0x1E[2]       R/W     1
        public PropertyType INVERT_GPIO2          = new PropertyType { Register = 0x1E, Index = 1, Length = 1 };     //0x1E[1]       R/W     1
        public PropertyType INVERT_GPIO1          = new PropertyType { Register = 0x1E, Index = 0, Length = 1 };     //0x1E[0]       R/W     1
        /// <summary>
        /// Only bits 3:0 of 0x1F are mapped, and bits 7:4 belong to no field here. The same holds
        /// for the second address of the WK_EN, INPUT, OUTPUT and READ groups: 0x2A, 0x2C, 0x2E and
        /// 0x30.
        /// </summary>
        public PropertyType INVERT_GPIO12         = new PropertyType { Register = 0x1F, Index = 3, Length = 1 };    //0x1F[3]       R/W     1
        public PropertyType INVERT_GPIO11         = new PropertyType { Register = 0x1F, Index = 2, Length = 1 };   //0x1F[2]       R/W     1
        public PropertyType INVERT_GPIO10         = new PropertyType { Register = 0x1F, Index = 1, Length = 1 };    //0x1F[1]       R/W     1
        public PropertyType INVERT_GPIO9          = new PropertyType { Register = 0x1F, Index = 0, Length = 1 };    //0x1F[0]       R/W     1
        /// <summary>
        /// Each PWM channel takes a run of addresses from a base that steps by 3 (0x20, 0x23,
        /// 0x26). COUNT fills the whole base byte, giving 0 to 255, and FREQ starts at base + 1.
        /// </summary>
        public PropertyType PWM1_COUNT            = new PropertyType { Register = 0x20, Index = 0, Length = 8 };   //0x20[7:0]       R/W     8
        /// <summary>
        /// FREQ has Length 16, wider than the eight bits that every other field in these classes
        /// fits within. No field claims 0x22, the address after it, and the trailing [7:0] gives
        /// only the bits inside 0x21. PWM2_FREQ and PWM3_FREQ repeat this at 0x24 and 0x27, with
        /// 0x25 and 0x28 likewise used by no other field.
        /// </summary>
        public PropertyType PWM1_FREQ             = new PropertyType { Register = 0x21, Index = 0, Length = 16 };    //0x21[7:0]       R/W     16
        public PropertyType PWM2_COUNT            = new PropertyType { Register = 0x23, Index = 0, Length = 8 };    //0x23[7:0]       R/W     8
        public PropertyType PWM2_FREQ             = new PropertyType { Register = 0x24, Index = 0, Length = 16 };    //0x24[7:0]       R/W     16
        public PropertyType PWM3_COUNT            = new PropertyType { Register = 0x26, Index = 0, Length = 8 };    //0x26[7:0]       R/W     8
        public PropertyType PWM3_FREQ             = new PropertyType { Register = 0x27, Index = 0, Length = 16 };    //0x27[7:0]       R/W     16
        /// <summary>
        /// Wake enables start at 0x29, directly after the PWM3 range, and follow the two-address
        /// per-pin layout described above.
        /// </summary>
        public PropertyType GPIO8_WK_EN           = new PropertyType { Register = 0x29, Index = 7, Length = 1 };     //0x29[7]       R/W     1
        public PropertyType GPIO7_WK_EN           = new PropertyType { Register = 0x29, Index = 6, Length = 1 };     //0x29[6]       R/W     1
        public PropertyType GPIO6_WK_EN           = new PropertyType { Register = 0x29, Index = 5, Length = 1 };     //0x29[5]       R/W     1
        public PropertyType GPIO5_WK_EN           = new PropertyType { Register = 0x29, Index = 4, Length = 1 };     //0x29[4]       R/W     1
        public PropertyType GPIO4_WK_EN           = new PropertyType { Register = 0x29, Index = 3, Length = 1 };     //0x29[3]       R/W     1
        public PropertyType GPIO3_WK_EN           = new PropertyType { Register = 0x29, Index = 2, Length = 1 };     //0x29[2]       R/W     1
        public PropertyType GPIO2_WK_EN           = new PropertyType { Register = 0x29, Index = 1, Length = 1 };     //0x29[1]       R/W     1
        public PropertyType GPIO1_WK_EN           = new PropertyType { Register = 0x29, Index = 0, Length = 1 };    //0x29[0]       R/W     1
        public PropertyType GPIO12_WK_EN          = new PropertyType { Register = 0x2A, Index = 3, Length = 1 };     //0x2A[3]       R/W     1
        public PropertyType GPIO11_WK_EN          = new PropertyType { Register = 0x2A, Index = 2, Length = 1 };     //0x2A[2]       R/W     1
        public PropertyType GPIO10_WK_EN          = new PropertyType { Register = 0x2A, Index = 1, Length = 1 };    //0x2A[1]       R/W     1
        public PropertyType GPIO9_WK_EN           = new PropertyType { Register = 0x2A, Index = 0, Length = 1 };     //0x2A[0]       R/W     1
        /// <summary>
        /// The trailing comments mark the INPUT bits RO, while every other field in this class is
        /// marked R/W. The initializers set only Register, Index and Length, so that access marking
        /// is not carried in any value here.
        /// </summary>
        public PropertyType GPIO8_INPUT           = new PropertyType { Register = 0x2B, Index = 7, Length = 1 };    //0x2B[7]       RO      1
        public PropertyType GPIO7_INPUT           = new PropertyType { Register = 0x2B, Index = 6, Length = 1 };     //0x2B[6]       RO      1
        public PropertyType GPIO6_INPUT           = new PropertyType { Register = 0x2B, Index = 5, Length = 1 };    //0x2B[5]       RO      1
        public PropertyType GPIO5_INPUT           = new PropertyType { Register = 0x2B, Index = 4, Length = 1 };     //0x2B[4]       RO      1
        public PropertyType GPIO4_INPUT           = new PropertyType { Register = 0x2B, Index = 3, Length = 1 };     //0x2B[3]       RO      1
        public PropertyType GPIO3_INPUT           = new PropertyType { Register = 0x2B, Index = 2, Length = 1 };    //0x2B[2]       RO      1
        public PropertyType GPIO2_INPUT           = new PropertyType { Register = 0x2B, Index = 1, Length = 1 };    //0x2B[1]       RO      1
        public PropertyType GPIO1_INPUT           = new PropertyType { Register = 0x2B, Index = 0, Length = 1 };    //0x2B[0]       RO      1
        public PropertyType GPIO12_INPUT          = new PropertyType { Register = 0x2C, Index = 3, Length = 1 };    //0x2C[3]       RO      1
        public PropertyType GPIO11_INPUT          = new PropertyType { Register = 0x2C, Index = 2, Length = 1 };     //0x2C[2]       RO      1
        public PropertyType GPIO10_INPUT          = new PropertyType { Register = 0x2C, Index = 1, Length = 1 };     //0x2C[1]       RO      1
        public PropertyType GPIO9_INPUT           = new PropertyType { Register = 0x2C, Index = 0, Length = 1 };     //0x2C[0]       RO      1
        /// <summary>
        /// OUTPUT uses 0x2D and 0x2E with the same pin-to-bit layout, so GPIO12_OUTPUT is 0x2E bit
        /// 3 and GPIO1_OUTPUT is 0x2D bit 0.
        /// </summary>
        public PropertyType GPIO8_OUTPUT          = new PropertyType { Register = 0x2D, Index = 7, Length = 1 };     //0x2D[7]       R/W     1
        public PropertyType GPIO7_OUTPUT          = new PropertyType { Register = 0x2D, Index = 6, Length = 1 };    //0x2D[6]       R/W     1
        public PropertyType GPIO6_OUTPUT          = new PropertyType { Register = 0x2D, Index = 5, Length = 1 };    //0x2D[5]       R/W     1
        public PropertyType GPIO5_OUTPUT          = new PropertyType { Register = 0x2D, Index = 4, Length = 1 };     //0x2D[4]       R/W     1
        public PropertyType GPIO4_OUTPUT          = new PropertyType { Register = 0x2D, Index = 3, Length = 1 };    //0x2D[3]       R/W     1
        public PropertyType GPIO3_OUTPUT          = new PropertyType { Register = 0x2D, Index = 2, Length = 1 };     //0x2D[2]       R/W     1
        public PropertyType GPIO2_OUTPUT          = new PropertyType { Register = 0x2D, Index = 1, Length = 1 };     //0x2D[1]       R/W     1
        public PropertyType GPIO1_OUTPUT          = new PropertyType { Register = 0x2D, Index = 0, Length = 1 };     //0x2D[0]       R/W     1
        public PropertyType GPIO12_OUTPUT         = new PropertyType { Register = 0x2E, Index = 3, Length = 1 };     //0x2E[3]       R/W     1
        public PropertyType GPIO11_OUTPUT         = new PropertyType { Register = 0x2E, Index = 2, Length = 1 };     //0x2E[2]       R/W     1
        public PropertyType GPIO10_OUTPUT         = new PropertyType { Register = 0x2E, Index = 1, Length = 1 };     //0x2E[1]       R/W     1
        public PropertyType GPIO9_OUTPUT          = new PropertyType { Register = 0x2E, Index = 0, Length = 1 };     //0x2E[0]       R/W     1
        /// <summary>
        /// READ fields are marked R/W, unlike the INPUT fields at 0x2B and 0x2C, though both groups
        /// place each pin at the same bit.
        /// </summary>
        public PropertyType GPIO8_READ            = new PropertyType { Register = 0x2F, Index = 7, Length = 1 };     //0x2F[7]       R/W     1
        public PropertyType GPIO7_READ            = new PropertyType { Register = 0x2F, Index = 6, Length = 1 };    //0x2F[6]       R/W     1
        public PropertyType GPIO6_READ            = new PropertyType { Register = 0x2F, Index = 5, Length = 1 };     //0x2F[5]       R/W     1
        public PropertyType GPIO5_READ            = new PropertyType { Register = 0x2F, Index = 4, Length = 1 };     //0x2F[4]       R/W     1
        public PropertyType GPIO4_READ            = new PropertyType { Register = 0x2F, Index = 3, Length = 1 };     //0x2F[3]       R/W     1
        public PropertyType GPIO3_READ            = new PropertyType { Register = 0x2F, Index = 2, Length = 1 };     //0x2F[2]       R/W     1
        public PropertyType GPIO2_READ            = new PropertyType { Register = 0x2F, Index = 1, Length = 1 };     //0x2F[1]       R/W     1
        public PropertyType GPIO1_READ            = new PropertyType { Register = 0x2F, Index = 0, Length = 1 };     //0x2F[0]       R/W     1
        public PropertyType GPIO12_READ           = new PropertyType { Register = 0x30, Index = 3, Length = 1 };     //0x30[3]       R/W     1
        public PropertyType GPIO11_READ           = new PropertyType { Register = 0x30, Index = 2, Length = 1 };     //0x30[2]       R/W     1
        public PropertyType GPIO10_READ           = new PropertyType { Register = 0x30, Index = 1, Length = 1 };     //0x30[1]       R/W     1
        public PropertyType GPIO9_READ            = new PropertyType { Register = 0x30, Index = 0, Length = 1 };     //0x30[0]       R/W     1
        /// <summary>
        /// Address 0x31 maps bit 7 and bits 3:0, and bits 6:4 are assigned to no field. This byte
        /// holds five independent flags, so a write of the whole byte also sets the other four
        /// whenever one is changed.
        /// </summary>
        public PropertyType ALTER_UART            = new PropertyType { Register = 0x31, Index = 7, Length = 1 };     //0x31[7]       R/W     1
        public PropertyType ADDR_AS_GPIO          = new PropertyType { Register = 0x31, Index = 3, Length = 1 };     //0x31[3]       R/W     1
        public PropertyType I2C_MASTER_AS_GPIO    = new PropertyType { Register = 0x31, Index = 2, Length = 1 };     //0x31[2]       R/W     1
        public PropertyType I2C_SLAVE_AS_GPIO     = new PropertyType { Register = 0x31, Index = 1, Length = 1 };     //0x31[1]       R/W     1
        public PropertyType BLOCK_MCU_INTERRUPT   = new PropertyType { Register = 0x31, Index = 0, Length = 1 };     //0x31[0]       R/W     1
    }
}
