/*
 * Holds the tooltip text for the register fields of two ASP blocks, ASP1 and ASP2, as public
 * string fields of one class with no methods. Each field gets its text from its initializer when
 * an instance is created, and nothing in the class reads or changes it afterwards. Callers read
 * the field named after the register they display. Values in the text use Verilog sized literals:
 * 1'b0 is a one-bit binary zero, and 5'd31 is a five-bit decimal 31.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// These are instance fields, neither const nor readonly, so each instance carries its own copy
    /// of every string and any holder of an instance can replace one. Fields for ASP1 and ASP2 come
    /// in matching pairs whose text differs only in the block number.
    /// </summary>
    public class ASPRegistersToolTips9842
    {
        /// <summary>
        /// Pieces joined with + form one string. Line breaks in the shown tooltip come only from
        /// the embedded \n sequences, not from the source line breaks, and the space before each \n
        /// stays in the text.
        /// </summary>
        public string ASP1_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. \n" +
            "1'b0: ASP1 program re-starts when END or ENDNZ (with condition) is met (default) \n" +
            "1'b1: ASP1 program re-starts after all 512 instructions are executed";

        /// <summary>
        /// The HALF flag acts on the divide set by the NUM field below. With NUM at 2 the whole
        /// divide is 3, and setting HALF gives 1.5, which is why the text limits it to odd divides.
        /// </summary>
        public string SELECT_ASP1_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP1_NUM + 1 (default) \n" +
            "1'b1: Divide by half of SELECT_ASP1_NUM + 1 \nNote: Can only produce half of an odd number divide";

        /// <summary>
        /// The five-bit field spans 0 to 31 and the divide is one more than the field value. So
        /// 5'd0 gives SYS_CLK/1 and 5'd3 gives SYS_CLK/4; the text lists only three sample rows.
        /// </summary>
        public string SELECT_ASP1_NUM_TOOLTIP = "Whole number divide value + 1 for ASP1 clock (SYS_CLK/divide_value). \n" +
            "5'd0: Whole number divide value + 1 = 1 (default) \n" +
            "5'd1: Whole number divide value + 1 = 2 \n" +
            "5'd31: Whole number divide value + 1 = 32";

        public string ENABLE_ASP1_CLK_TOOLTIP = "Enables ASP1 clock. \n" +
            "1'b0: Disabled (default) \n" +
            "1'b1: Enabled";


        /// <summary>
        /// The ASP2 fields repeat the ASP1 text for END handling, clock divide and clock enable. A
        /// wording change to one block's tooltip is not carried over to the other.
        /// </summary>
        public string ASP2_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. \n" +
            "1'b0: ASP2 program re-starts when END or ENDNZ (with condition) is met (default) \n" +
            "1'b1: ASP2 program re-starts after all 512 instructions are executed";

        public string SELECT_ASP2_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP2_NUM + 1 (default) \n" +
            "1'b1: Divide by half of SELECT_ASP2_NUM + 1 \nNote: Can only produce half of an odd number divide";

        public string SELECT_ASP2_NUM_TOOLTIP = "Whole number divide value + 1 for ASP2 clock (SYS_CLK/divide_value). \n" +
            "5'd0: Whole number divide value + 1 = 1 (default) \n" +
            "5'd1: Whole number divide value + 1 = 2 \n" +
            "5'd31: Whole number divide value + 1 = 32";

        public string ENABLE_ASP2_CLK_TOOLTIP = "Enables ASP2 clock. \n" +
           "1'b0: Disabled (default) \n" +
           "1'b1: Enabled";

        /// <summary>
        /// The write-enable tooltips list ASP2 before ASP1, the reverse of the block above. Field
        /// order has no effect on code that reads fields by name.
        /// </summary>
        public string ASP2_COEFF_WE_TOOLTIP = "Enables writing to the ASP2 coeff RAM. \n" +
            "1'b0: Writing disabled (default) \n" +
            "1'b1: Writing enabled";

        public string ASP1_COEFF_WE_TOOLTIP = "Enables writing to the ASP1 coeff RAM. \n" +
           "1'b0: Writing disabled (default) \n" +
           "1'b1: Writing enabled";

        public string ASP2_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP2 program memory. \n" +
            "1'b0: Writing disabled (default) \n" +
            "1'b1: Writing enabled";

        public string ASP1_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP1 program memory. \n" +
            "1'b0: Writing disabled (default) \n" +
            "1'b1: Writing enabled";

        /// <summary>
        /// The programming-enable tooltips describe the step that comes before the block's output
        /// is switched into the signal path by ENABLE_ASP2 or ENABLE_ASP1 below.
        /// </summary>
        public string ASP2_PROGRAM_EN_TOOLTIP = "Enables ASP2 program memory and coeff RAM programming \nbefore its output is enabled and used in the signal path. \n" +
            "1'b0: Programming disabled (default) \n" +
            "1'b1: Programming enabled";

        public string ASP1_PROGRAM_EN_TOOLTIP = "Enables ASP1 program memory and coeff RAM programming before its output is \nenabled and used in the signal path. \n" +
            "1'b0: Programming disabled (default) \n" +
            "1'b1: Programming enabled";

        public string ENABLE_ASP2_TOOLTIP = "Selects whether ASP2 is enabled and used in the signal path or disabled and bypassed. \n" +
            "1'b0: ASP2 is disabled and bypassed (default) \n" +
            "1'b1: ASP2 is enabled. Data is processed by ASP2 before output";

        public string ENABLE_ASP1_TOOLTIP = "Selects whether ASP1 is enabled and used in the signal path or disabled and bypassed. \n" +
            "1'b0: ASP1 is disabled and bypassed (default) \n" +
            "1'b1: ASP1 is enabled. Data is processed by ASP1 before output";

        /// <summary>
        /// The address, instruction and coefficient tooltips are shared by both blocks.
        /// ASP_PROGRAM_IN and the coefficient tooltips refer to other registers by name, so
        /// renaming those registers leaves this text out of step.
        /// </summary>
        public string ASP_PROGRAM_ADDR_TOOLTIP = "Selects the program address when writing custom program codes for either ASP.";

        public string ASP_PROGRAM_IN_TOOLTIP = "A 14 bits program instruction that will be written to the address of \neither ASP defined by ASP_PROGRAM_ADDR.";

        public string ASP_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficient for either ASP.";

        /// <summary>
        /// The coefficient is described in two 32-bit halves, MSB and LSB. Per the text, the LSB
        /// half usually carries channel 1 data and the MSB half carries channel 2 data.
        /// </summary>
        public string ASP_COEFF_MSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. \n" +
            "These last 32 bits are typically used for the channel 2 data.";

        public string ASP_COEFF_LSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. \n" +
            "These first 32 bits are typically used for the channel 1 data.";

        /// <summary>
        /// The step-size and custom-address tooltips come per block and per channel, four of each
        /// kind. The custom addresses are tied to the MOV_RAM1_ADDR and MOV_RAM2_ADDR instructions.
        /// </summary>
        public string ASP1_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP1.";

        public string ASP1_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP1.";

        public string ASP2_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP2.";

        public string ASP2_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP2.";

        public string ASP1_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP1.";

        public string ASP1_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP1.";

        public string ASP2_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP2.";

        public string ASP2_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP2.";
    }
}
