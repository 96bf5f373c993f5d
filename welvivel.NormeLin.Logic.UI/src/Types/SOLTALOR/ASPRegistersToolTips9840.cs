/*
 * Holds the help text for the ASP1 and ASP2 register fields, one public string per field, each
 * named after its register with a _TOOLTIP suffix. The class has no methods and shares no state.
 * Each instance carries its own copies of the literals, and since the fields are neither const nor
 * readonly, code holding an instance can replace any text. ASP1 and ASP2 have matching field sets,
 * and five further entries serve either processor.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ASPRegistersToolTips9840
    {
        /// <summary>
        /// A verbatim literal keeps its line breaks and trailing spaces, so each source line
        /// becomes one tooltip line. The continuation lines start in column zero because any
        /// indentation would become part of the text. Values use Verilog literal form: 1'b0 is a
        /// one-bit binary 0 and 5'd31 is a five-bit decimal 31.
        /// </summary>
        public string ASP1_IGNORE_END_TOOLTIP = @"When enabled, the END and ENDNZ instructions are ignored. 
1'b0: ASP1 program re-starts when END or ENDNZ (with condition) is met (default) 
1'b1: ASP1 program re-starts after all 512 instructions are executed";

        /// <summary>
        /// With the half bit set, this text halves the divisor. SELECT_ASP1_NUM = 2 gives 3, and
        /// halving that gives a divide by 1.5, which is why the note limits it to odd whole
        /// divides.
        /// </summary>
        public string SELECT_ASP1_HALF_TOOLTIP = @"1'b0: Divide by SELECT_ASP1_NUM + 1 (default) 
1'b1: Divide by half of SELECT_ASP1_NUM + 1 
Note: Can only produce half of an odd number divide";

        /// <summary>
        /// Per this text, the 5-bit value runs from 0 to 31 and SYS_CLK is divided by the value
        /// plus one. 5'd0 leaves SYS_CLK undivided, 5'd3 gives SYS_CLK/4 and 5'd31 gives
        /// SYS_CLK/32.
        /// </summary>
        public string SELECT_ASP1_NUM_TOOLTIP = @"Whole number divide value + 1 for ASP1 clock (SYS_CLK/divide_value). 
5'd0: Whole number divide value + 1 = 1 (default) 
5'd1: Whole number divide value + 1 = 2 
5'd31: Whole number divide value + 1 = 32";

        public string ENABLE_ASP1_CLK_TOOLTIP = @"Enables ASP1 clock. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ASP2_IGNORE_END_TOOLTIP = @"When enabled, the END and ENDNZ instructions are ignored. 
1'b0: ASP2 program re-starts when END or ENDNZ (with condition) is met (default) 
1'b1: ASP2 program re-starts after all 512 instructions are executed";

        public string SELECT_ASP2_HALF_TOOLTIP = @"1'b0: Divide by SELECT_ASP2_NUM + 1 (default) 
1'b1: Divide by half of SELECT_ASP2_NUM + 1 
Note: Can only produce half of an odd number divide";

        public string SELECT_ASP2_NUM_TOOLTIP = @"Whole number divide value + 1 for ASP2 clock (SYS_CLK/divide_value). 
5'd0: Whole number divide value + 1 = 1 (default) 
5'd1: Whole number divide value + 1 = 2 
5'd31: Whole number divide value + 1 = 32";

        public string ENABLE_ASP2_CLK_TOOLTIP = @"Enables ASP2 clock. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ASP2_COEFF_WE_TOOLTIP = @"Enables writing to the ASP2 coeff RAM. 
1'b0: Writing disabled (default) 
1'b1: Writing enabled";

        public string ASP1_COEFF_WE_TOOLTIP = @"Enables writing to the ASP1 coeff RAM. 
1'b0: Writing disabled (default) 
1'b1: Writing enabled";

        public string ASP2_PROGRAM_WE_TOOLTIP = @"Enables writing to the ASP2 program memory. 
1'b0: Writing disabled (default) 
1'b1: Writing enabled";

        public string ASP1_PROGRAM_WE_TOOLTIP = @"Enables writing to the ASP1 program memory. 
1'b0: Writing disabled (default) 
1'b1: Writing enabled";

        /// <summary>
        /// Per this text, programming is done with this bit set, and only then does ENABLE_ASP2
        /// place the processor in the signal path.
        /// </summary>
        public string ASP2_PROGRAM_EN_TOOLTIP = @"Enables ASP2 program memory and coeff RAM programming 
before its output is enabled and used in the signal path. 
1'b0: Programming disabled (default) 
1'b1: Programming enabled";

        public string ASP1_PROGRAM_EN_TOOLTIP = @"Enables ASP1 program memory and coeff RAM programming before its output is 
enabled and used in the signal path. 
1'b0: Programming disabled (default) 
1'b1: Programming enabled";

        public string ENABLE_ASP2_TOOLTIP = @"Selects whether ASP2 is enabled and used in the signal path or disabled and bypassed. 
1'b0: ASP2 is disabled and bypassed (default) 
1'b1: ASP2 is enabled. Data is processed by ASP2 before output";

        public string ENABLE_ASP1_TOOLTIP = @"Selects whether ASP1 is enabled and used in the signal path or disabled and bypassed. 
1'b0: ASP1 is disabled and bypassed (default) 
1'b1: ASP1 is enabled. Data is processed by ASP1 before output";

        /// <summary>
        /// These address, instruction and coefficient entries have no ASP1 or ASP2 variant.
        /// </summary>
        public string ASP_PROGRAM_ADDR_TOOLTIP = @"Selects the program address when writing custom program codes for either ASP.";

        /// <summary>
        /// An instruction is 14 bits wide. The IGNORE_END texts put a full program at 512
        /// instructions.
        /// </summary>
        public string ASP_PROGRAM_IN_TOOLTIP = @"A 14 bits program instruction that will be written to the address of 
either ASP defined by ASP_PROGRAM_ADDR.";

        public string ASP_COEFF_ADDR_TOOLTIP = @"Selects the coefficient address when writing custom coefficient for either ASP.";

        /// <summary>
        /// The MSB and LSB entries both write to the same ASP_COEFF_ADDR. The LSB half typically
        /// carries channel 1 and the MSB half channel 2.
        /// </summary>
        public string ASP_COEFF_MSB_TOOLTIP = @"A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. 
These last 32 bits are typically used for the channel 2 data.";

        public string ASP_COEFF_LSB_TOOLTIP = @"A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. 
These first 32 bits are typically used for the channel 1 data.";

        public string ASP1_CH1_STEP_SIZE_TOOLTIP = @"Programmable value to be used in multiplications for Ch1 within ASP1.";

        public string ASP1_CH2_STEP_SIZE_TOOLTIP = @"Programmable value to be used in multiplications for Ch2 within ASP1.";

        public string ASP2_CH1_STEP_SIZE_TOOLTIP = @"Programmable value to be used in multiplications for Ch1 within ASP2.";

        public string ASP2_CH2_STEP_SIZE_TOOLTIP = @"Programmable value to be used in multiplications for Ch2 within ASP2.";

        /// <summary>
        /// The unnumbered CUSTOM_ADDR field pairs with MOV_RAM1_ADDR, and CUSTOM_ADDR2 pairs with
        /// MOV_RAM2_ADDR.
        /// </summary>
        public string ASP1_CUSTOM_ADDR_TOOLTIP = @"Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP1.";

        public string ASP1_CUSTOM_ADDR2_TOOLTIP = @"Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP1.";

        public string ASP2_CUSTOM_ADDR_TOOLTIP = @"Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP2.";

        public string ASP2_CUSTOM_ADDR2_TOOLTIP = @"Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP2.";
    }
}
