namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Holds the hover help text for the register controls of the two signal processors, ASP1 and
    /// ASP2. The fields for the two are mirror pairs, so edits to one side usually need the same
    /// edit on the other.
    /// </summary>
    public class ASPRegistersToolTips9820
    {
		//All the tool tips for one specific page

		//Reserved 0x90

		//Reserved 0x91

		//ASP1 Clock Setup 0x92
		public string ASP1_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. \n1'b0: ASP1 program re-starts when END or ENDNZ (with condition) is met (default) \n1'b1: ASP1 program re-starts after all 512 instructions are executed";
		/// <summary>
		/// As with the ADC divider, this works together with SELECT_ASP1_NUM. For example, NUM =
		/// 5'd4 gives 5, and setting the half bit gives 2.5.
		/// </summary>
		public string SELECT_ASP1_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP1_NUM + 1 (default) \n1'b1: Divide by half of SELECT_ASP1_NUM + 1 \nNote: Can only produce half of an odd number divide";
		/// <summary>
		/// This field is 5 bits wide, so the ASP1 clock divide runs from 1 to 32.
		/// </summary>
		public string SELECT_ASP1_NUM_TOOLTIP = "Whole number divide value + 1 for ASP1 clock (SYS_CLK/divide_value). \n5'd0: Whole number divide value + 1 = 1 (default) \n5'd1: Whole number divide value + 1 = 2 \n5'd31: Whole number divide value + 1 = 32";
		public string ENABLE_ASP1_CLK_TOOLTIP = "Enables ASP1 clock. \n1'b0: Disabled (default) \n1'b1: Enabled";

		//ASP2 Clock Setup 0x96
		public string ASP2_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. \n1'b0: ASP2 program re-starts when END or ENDNZ (with condition) is met (default) \n1'b1: ASP2 program re-starts after all 512 instructions are executed";
		public string SELECT_ASP2_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP2_NUM + 1 (default) \n1'b1: Divide by half of SELECT_ASP2_NUM + 1 \nNote: Can only produce half of an odd number divide";
		/// <summary>
		/// This has the same 5-bit range as the ASP1 divider, from 1 to 32.
		/// </summary>
		public string SELECT_ASP2_NUM_TOOLTIP = "Whole number divide value + 1 for ASP2 clock (SYS_CLK/divide_value). \n5'd0: Whole number divide value + 1 = 1 (default) \n5'd1: Whole number divide value + 1 = 2 \n5'd31: Whole number divide value + 1 = 32";
		public string ENABLE_ASP2_CLK_TOOLTIP = "Enables ASP2 clock. \n1'b0: Disabled (default) \n1'b1: Enabled";

		//Reserved 0x9A
		//Reserved 0x9B
		//Reserved 0x9C

		//ASP Control 0x9D
		public string ASP2_COEFF_WE_TOOLTIP = "Enables writing to the ASP2 coeff RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
		public string ASP1_COEFF_WE_TOOLTIP = "Enables writing to the ASP1 coeff RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
		public string ASP2_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP2 program memory. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
		public string ASP1_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP1 program memory. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
		/// <summary>
		/// Per this text, programming is enabled before the ASP output is enabled. The PROGRAM_EN
		/// and ENABLE_ASP texts describe that order.
		/// </summary>
		public string ASP2_PROGRAM_EN_TOOLTIP = "Enables ASP2 program memory and coeff RAM programming \nbefore its output is enabled and used in the signal path. \n1'b0: Programming disabled (default) \n1'b1: Programming enabled";
		public string ASP1_PROGRAM_EN_TOOLTIP = "Enables ASP1 program memory and coeff RAM programming before its output is \nenabled and used in the signal path. \n1'b0: Programming disabled (default) \n1'b1: Programming enabled";
		/// <summary>
		/// The default 1'b0 bypasses ASP2. The same holds for ASP1.
		/// </summary>
		public string ENABLE_ASP2_TOOLTIP = "Selects whether ASP2 is enabled and used in the signal path or disabled and bypassed. \n1'b0: ASP2 is disabled and bypassed (default) \n1'b1: ASP2 is enabled. Data is processed by ASP2 before output";
		public string ENABLE_ASP1_TOOLTIP = "Selects whether ASP1 is enabled and used in the signal path or disabled and bypassed. \n1'b0: ASP1 is disabled and bypassed (default) \n1'b1: ASP1 is enabled. Data is processed by ASP1 before output";

		//ASP Program 0x9E
		public string ASP_PROGRAM_ADDR_TOOLTIP = "Selects the program address when writing custom program codes for either ASP.";

		//ASP Program LSB 0x9F
		//ASP Program MSB 0xA0
		public string ASP_PROGRAM_IN_TOOLTIP = "A 14 bits program instruction that will be written to the address of \neither ASP defined by ASP_PROGRAM_ADDR.";

		//ASP Coeff Address 0xA1
		public string ASP_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficient for either ASP.";

		//ASP Coeff MSB 0xA2
		public string ASP_COEFF_MSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. \nThese last 32 bits are typically used for the channel 2 data.";

		//ASP Coeff LSB 0xA3
		public string ASP_COEFF_LSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. \nThese first 32 bits are typically used for the channel 1 data.";

		//Reserved 0xA5
		//Reserved 0xAB
		//Reserved 0xB0

		//Reserved 0xB2

		//ASP1 Ch1 Step Size 0xB3
		//ASP1 Ch1 Step Size 0xB4
		public string ASP1_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP1.";

		//ASP1 Ch2 Step Size 0xB5
		//ASP1 Ch2 Step Size 0xB6
		public string ASP1_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP1.";

		//ASP2 Ch1 Step Size 0xB7
		//ASP2 Ch1 Step Size 0xB8
		public string ASP2_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP2.";
		
		//ASP2 Ch2 Step Size 0xB9
		//ASP2 Ch2 Step Size 0xBA
		public string ASP2_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP2.";

		//ASP1 Custom Address 0xBB
		public string ASP1_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP1.";

		//ASP1 Custom Address 0xBC
		//ASP1 Custom Address 0xBD
		public string ASP1_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP1.";

		//ASP2 Custom Address 0xBE
		public string ASP2_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP2.";
		
		//ASP2 Custom Address 0xBF
		//ASP2 Custom Address 0xC0
		public string ASP2_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP2.";
	}
}
