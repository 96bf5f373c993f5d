/*
 * Describes the fields of registers 64 through 78 that this class groups as read-only, each as a
 * PropertyType with a register number, a lowest bit (Index) and a width (Length). Nothing here
 * enforces read-only access; the grouping comes from the class alone. Wide values such as
 * DPLL_NUM, PROG_COEFF_OUT and MQA_PAYLOAD start at one register and run into the following ones,
 * so the register numbers jump after them. Fields within one register do not overlap.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.JALNOTRO
{
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// Index 2 with Length 6 covers bits 2 through 7. With AUTOMUTE_STATUS at bit 1 and
        /// LOCK_STATUS at bit 0, these fields fill all eight bits of register 64.
        /// </summary>
        public PropertyType CHIP_ID = new PropertyType
        {
            Register = 64,
            Index = 2,
            Length = 6
        };
        public PropertyType AUTOMUTE_STATUS = new PropertyType
        {
            Register = 64,
            Index = 1,
            Length = 1

        };
        public PropertyType LOCK_STATUS = new PropertyType
        {
            Register = 64,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 65 has single-bit flags at bits 7 down to 4, CLK_GEAR_RB at bits 2 and 3, and
        /// GPIO2 and GPIO1 at bits 1 and 0.
        /// </summary>
        public PropertyType OCBR_POS = new PropertyType
        {
            Register = 65,
            Index = 7,
            Length = 1

        };
        public PropertyType OCBL_POS = new PropertyType
        {
            Register = 65,
            Index = 6,
            Length = 1

        };

        public PropertyType OCBR_NEG = new PropertyType
        {
            Register = 65,
            Index = 5,
            Length = 1

        };

        public PropertyType OCBL_NEG = new PropertyType
        {
            Register = 65,
            Index = 4,
            Length = 1

        };
        /// <summary>
        /// Bits 2 and 3 of register 65, the same bit positions that CLK_GEAR uses in register 0 of
        /// ReadWriteRegisters.
        /// </summary>
        public PropertyType CLK_GEAR_RB = new PropertyType
        {
            Register = 65,
            Index = 2,
            Length = 2

        };
        public PropertyType GPIO2 = new PropertyType
        {
            Register = 65,
            Index = 1,
            Length = 1

        };
        public PropertyType GPIO1 = new PropertyType
        {
            Register = 65,
            Index = 0,
            Length = 1

        };

        /// <summary>
        /// A 32-bit value starting at register 66. The next field is at 70, so it spans registers
        /// 66 through 69 at one byte per register.
        /// </summary>
        public PropertyType DPLL_NUM = new PropertyType
        {
            Register = 66,
            Index = 0,
            Length = 32

        };


        public PropertyType DAC_STARTUP = new PropertyType
        {
            Register = 70,
            Index = 7,
            Length = 1

        };
        public PropertyType LOWFI_STARTUP = new PropertyType
        {
            Register = 70,
            Index = 6,
            Length = 1

        };
        /// <summary>
        /// Bits 1 through 4, values 0 to 15. With the flags at bits 7 and 6 and BISTFAIL at bit 0,
        /// bit 5 of register 70 has no field here.
        /// </summary>
        public PropertyType BISTFINISH = new PropertyType
        {
            Register = 70,
            Index = 1,
            Length = 4

        };

        public PropertyType BISTFAIL = new PropertyType
        {
            Register = 70,
            Index = 0,
            Length = 1

        };

        public PropertyType OCR_SD_MUTE = new PropertyType
        {
            Register = 72,
            Index = 7,
            Length = 1

        };
        public PropertyType OCL_SD_MUTE = new PropertyType
        {
            Register = 72,
            Index = 6,
            Length = 1

        };
        public PropertyType AMR = new PropertyType
        {
            Register = 72,
            Index = 5,
            Length = 1

        };
        public PropertyType AML = new PropertyType
        {
            Register = 72,
            Index = 4,
            Length = 1

        };
        /// <summary>
        /// Four bits, 0 through 3, so values 0 to 15. This is twice the width of INPUT_SELECT in
        /// register 1 of ReadWriteRegisters, which can hold only 0 to 3.
        /// </summary>
        public PropertyType INPUT_SELECTION = new PropertyType
        {
            Register = 72,
            Index = 0,
            Length = 4

        };
        /// <summary>
        /// 24 bits starting at register 73, so it takes registers 73 through 75, and the next field
        /// sits at 76.
        /// </summary>
        public PropertyType PROG_COEFF_OUT = new PropertyType
        {
            Register = 73,
            Index = 0,
            Length = 24

        };
        public PropertyType CHANNEL_GAIN2 = new PropertyType
        {
            Register = 76,
            Index = 5,
            Length = 1

        };
        public PropertyType CHANNEL_GAIN1 = new PropertyType
        {
            Register = 76,
            Index = 4,
            Length = 1

        };
        public PropertyType DRE_SELECT2 = new PropertyType
        {
            Register = 76,
            Index = 3,
            Length = 1

        };
        public PropertyType DRE_SELECT1 = new PropertyType
        {
            Register = 76,
            Index = 2,
            Length = 1

        };
        public PropertyType DRE_DETECT2 = new PropertyType
        {
            Register = 76,
            Index = 1,
            Length = 1

        };
        public PropertyType DRE_DETECT1 = new PropertyType
        {
            Register = 76,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// Register 77 uses only its three lowest bits, one flag each.
        /// </summary>
        public PropertyType MQA_LOCKED = new PropertyType
        {
            Register = 77,
            Index = 2,
            Length = 1

        };
        public PropertyType PLL_LOCKED = new PropertyType
        {
            Register = 77,
            Index = 1,
            Length = 1

        };
        public PropertyType LOCK_STATUS_ASRC = new PropertyType
        {
            Register = 77,
            Index = 0,
            Length = 1

        };
        /// <summary>
        /// This is the widest field in the document, 64 bits starting at register 78. At the
        /// one-byte-per-register spacing seen after DPLL_NUM and PROG_COEFF_OUT, it would run
        /// through register 85.
        /// </summary>
        public PropertyType MQA_PAYLOAD = new PropertyType
        {
            Register = 78,
            Index = 0,
            Length = 64

        };
    }
}
