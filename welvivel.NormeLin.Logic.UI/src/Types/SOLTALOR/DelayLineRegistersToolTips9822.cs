/*
 * Holds the help text for each field of a register map, one public string per field. The fields
 * cover an I2S decoder, a delay line, four ADC channels, dither routing and power controls. The
 * class has no methods; each field gets its text from its initializer when an instance is built,
 * and nothing depends on call order. Values inside the text use hardware-style sized literals: the
 * number before the apostrophe is the field width in bits, and b, d or h marks binary, decimal or
 * hexadecimal digits. Each "\n" breaks a tooltip into a heading line followed by one line per
 * listed value.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// These are plain instance fields, not constants, so a caller needs an object of this class to
    /// read them, and any holder of that object can reassign a text.
    /// </summary>
    public class DelayLineRegistersToolTips9822
    {
        #region Tooltips

        // I2S Decoder -------------------
        public string I2S_DECODER_CH_SEL_TOOLTIP = "Sets the number of bits in a channel \n2'd0: 32 bits (default) \n2'd1: 24 bits \n2'd2: 16 bits \n2'd3: Reserved";
        /// <summary>
        /// Uses the same two-bit code table as the channel-width text above, so code 2'd0 selects
        /// 32 bits in both and 2'd3 is left reserved.
        /// </summary>
        public string I2S_DECODER_WORD_SEL_TOOLTIP = "Sets the number of bits of data \n2'd0: 32 bits (default) \n2'd1: 24 bits \n2'd2: 16 bits \n2'd3: Reserved";
        /// <summary>
        /// 1'b marks a one-bit binary value, so the only choices are 0 (the frame starts on the
        /// falling edge of WS) and 1 (the rising edge).
        /// </summary>
        public string I2S_DECODER_POSEDGE_FRAME_TOOLTIP = "Sets where the frame starts \n1'b0: Indicates frame starts on negedge of WS (default) \n1'b1: Indicates frame starts on posedge of WS";
        public string ENABLE_I2S_DECODER_TOOLTIP = "Enables I2S decoder. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// 10'h3FF is the largest ten-bit value, 1023 in decimal, so the stated start position runs
        /// from 0 through 1023.
        /// </summary>
        public string I2S_DECODER_BIT_START_TOOLTIP = "Indicates the MSB-2 position of the data from the frame start. \nValid from 10'h0 to 10'h3FF";

        // Delay Line ------------------------
        public string ADC_DITHER_NEG_CH2_TOOLTIP = "Negates the external dither for analog ADC Ch2. \n1'b0: No negation \n1'b1: Negates dither (default)";
        /// <summary>
        /// The defaults differ between the two negation fields: Ch2 defaults to 1 (negated), while
        /// Ch1 defaults to 0.
        /// </summary>
        public string ADC_DITHER_NEG_CH1_TOOLTIP = "Negates the external dither for analog ADC Ch1. \n1'b0: No negation (default) \n1'b1: Negates dither";
        public string ENABLE_CLK_DL_TOOLTIP = "Enables delay line clock and data output. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The field is nine bits wide, so 9'd511 (2^9 - 1) is the longest delay. The text lists
        /// only 0, 1, 2 and 511; the values between follow the same one-sample step.
        /// </summary>
        public string PROG_DELAY_LINE_TOOLTIP = "Sets the length of the delay line. \n9'd0: No delay (default) \n9'd1: Delay the I2S input data by 1 sample \n9'd2: Delay the I2S input data by 2 samples \n9'd511: Delay the I2S input data by 511 samples";

        // Ch1 -------------------------------
        public string ADC_INT_SEL_CH1_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";
        /// <summary>
        /// Each Ch1 text in this group has a matching Ch2, Ch3 and Ch4 field below, worded the same
        /// apart from the channel number. A change to one wording leaves the other three unchanged
        /// unless each is edited. The integrator text just above recommends 4'b1011, which is
        /// decimal 11 within a four-bit range of 0 to 15.
        /// </summary>
        public string ADC_EN_FB_CH1_TOOLTIP = "Enable ADC 1 feedback path, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The default of 0 keeps the loop third order, as the text says; the text does not
        /// describe the effect of 1.
        /// </summary>
        public string ADC_ENB_3RD_CH1_TOOLTIP = "Enable B for 3rd loop for Channel 1. Default value is 0, the loop is 3rd order.";
        public string ADC_EN_INT_CH1_TOOLTIP = "Enable for INT for Channel 1. Default is 0, INT is not enabled. \nSet to 1'b1 to enable.";
        public string ADC_EN_CH1_TOOLTIP = "Enable for Comparator and logic for Channel 1. Default is 0, Comparator and logic are not enabled \nSet to 1'b1 to enable.";
        /// <summary>
        /// 3'b001 is binary for decimal 1. The text gives a recommended setting, not a default.
        /// </summary>
        public string ADC_COMP_SEL_CH1_TOOLTIP = "Sets the gain of Comparator of Channel 1. \nProgram to 3'b001 for optimum performance";
        /// <summary>
        /// 2'b11 is binary for decimal 3, the highest code a two-bit field can hold.
        /// </summary>
        public string ADC_SUM_SEL_CH1_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 1. \nProgram to 2'b11 for optimum performance";
        public string ADC_USE_DITHER_EXT_CH1_TOOLTIP = "Enable the external dither for Channel 1. \nDefault value is 0.";
        public string ADC_USE_DITHER_CH1_TOOLTIP = "Enable the dither for Channel 1. \nDefault value is 0, dither is not enabled";
        /// <summary>
        /// Unlike the enable texts above, which state a default of 0, this one states only a
        /// recommended value of 1.
        /// </summary>
        public string ADC_USE_STATE_CH1_TOOLTIP = "Use state as logic output for Channel 1. \nProgram to 1'b1 for optimum performance";

        // Ch2 ---------------------------------
        public string ADC_INT_SEL_CH2_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";
        public string ADC_EN_FB_CH2_TOOLTIP = "Enable ADC 2 feedback path, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// Same wording as the Ch1 third-loop text, with only the channel number changed.
        /// </summary>
        public string ADC_ENB_3RD_CH2_TOOLTIP = "Enable B for 3rd loop for Channel 2. Default value is 0, the loop is 3rd order.";
        public string ADC_EN_INT_CH2_TOOLTIP = "Enable for INT for Channel 2. Default is 0, INT is not enabled. \nSet to 1'b1 to enable.";
        public string ADC_EN_CH2_TOOLTIP = "Enable for Comparator and logic for Channel 2. Default is 0, Comparator and logic are not enabled \nSet to 1'b1 to enable.";
        public string ADC_COMP_SEL_CH2_TOOLTIP = "Sets the gain of Comparator of Channel 2. \nProgram to 3'b001 for optimum performance";
        public string ADC_SUM_SEL_CH2_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 2. \nProgram to 2'b11 for optimum performance";
        public string ADC_USE_DITHER_EXT_CH2_TOOLTIP = "Enable the external dither for Channel 2. \nDefault value is 0.";
        public string ADC_USE_DITHER_CH2_TOOLTIP = "Enable the dither for Channel 2. \nDefault value is 0, dither is not enabled";
        /// <summary>
        /// This ends the Ch2 block; the Ch3 and Ch4 blocks below repeat its ten fields in the same
        /// order.
        /// </summary>
        public string ADC_USE_STATE_CH2_TOOLTIP = "Use state as logic output for Channel 2. \nProgram to 1'b1 for optimum performance";

        // Ch3 ---------------------------------
        public string ADC_INT_SEL_CH3_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";
        public string ADC_EN_FB_CH3_TOOLTIP = "Enable ADC 3 feedback path, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC_ENB_3RD_CH3_TOOLTIP = "Enable B for 3rd loop for Channel 3. Default value is 0, the loop is 3rd order.";
        public string ADC_EN_INT_CH3_TOOLTIP = "Enable for INT for Channel 3. Default is 0, INT is not enabled. \nSet to 1'b1 to enable.";
        public string ADC_EN_CH3_TOOLTIP = "Enable for Comparator and logic for Channel 3. Default is 0, Comparator and logic are not enabled \nSet to 1'b1 to enable.";
        public string ADC_COMP_SEL_CH3_TOOLTIP = "Sets the gain of Comparator of Channel 3. \nProgram to 3'b001 for optimum performance";
        public string ADC_SUM_SEL_CH3_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 3. \nProgram to 2'b11 for optimum performance";
        public string ADC_USE_DITHER_EXT_CH3_TOOLTIP = "Enable the external dither for Channel 3. \nDefault value is 0.";
        public string ADC_USE_DITHER_CH3_TOOLTIP = "Enable the dither for Channel 3. \nDefault value is 0, dither is not enabled";
        /// <summary>
        /// Recommended setting of 1 matches the other three channels' state-output texts.
        /// </summary>
        public string ADC_USE_STATE_CH3_TOOLTIP = "Use state as logic output for Channel 3. \nProgram to 1'b1 for optimum performance";

        // Ch4 ---------------------------------
        public string ADC_INT_SEL_CH4_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";
        public string ADC_EN_FB_CH4_TOOLTIP = "Enable ADC 4 feedback path, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC_ENB_3RD_CH4_TOOLTIP = "Enable B for 3rd loop for Channel 4. Default value is 0, the loop is 3rd order.";
        public string ADC_EN_INT_CH4_TOOLTIP = "Enable for INT for Channel 4. Default is 0, INT is not enabled. \nSet to 1'b1 to enable.";
        public string ADC_EN_CH4_TOOLTIP = "Enable for Comparator and logic for Channel 4. Default is 0, Comparator and logic are not enabled \nSet to 1'b1 to enable.";
        public string ADC_COMP_SEL_CH4_TOOLTIP = "Sets the gain of Comparator of Channel 4. \nProgram to 3'b001 for optimum performance";
        public string ADC_SUM_SEL_CH4_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 4. \nProgram to 2'b11 for optimum performance";
        public string ADC_USE_DITHER_EXT_CH4_TOOLTIP = "Enable the external dither for Channel 4. \nDefault value is 0.";
        public string ADC_USE_DITHER_CH4_TOOLTIP = "Enable the dither for Channel 4. \nDefault value is 0, dither is not enabled";
        /// <summary>
        /// Last of the four per-channel blocks; the fields after this are not grouped by channel.
        /// </summary>
        public string ADC_USE_STATE_CH4_TOOLTIP = "Use state as logic output for Channel 4. \nProgram to 1'b1 for optimum performance";

        // Misc -------------
        public string ADC_CM_SEL_CH4_TOOLTIP = "set the common mode voltages of integrators and summing amplifiers for channel 4.";
        /// <summary>
        /// The common-mode texts list no value codes, unlike most fields here. They are declared
        /// from channel 4 down to channel 1.
        /// </summary>
        public string ADC_CM_SEL_CH3_TOOLTIP = "set the common mode voltages of integrators and summing amplifiers for channel 3.";
        public string ADC_CM_SEL_CH2_TOOLTIP = "set the common mode voltages of integrators and summing amplifiers for channel 2.";
        public string ADC_CM_SEL_CH1_TOOLTIP = "set the common mode voltages of integrators and summing amplifiers for channel 1.";

        /// <summary>
        /// Codes 2'd0 and 2'd1 pick the source ADC channel. With the listed default of 2'd1, Ch2
        /// takes its own dither.
        /// </summary>
        public string ADC_DITHER_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 external dither from 1 of the 4 analog ADC dithers. \n2'd0: Ch2 external dither is from analog ADC Ch1 \n2'd1: Ch2 external dither is from analog ADC Ch2 (default) \n2'd2: Reserved \n2'd2: Reserved";
        /// <summary>
        /// With the listed default of 2'd0, Ch1 takes its external dither from ADC Ch1.
        /// </summary>
        public string ADC_DITHER_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 external dither from either CH1 or Ch2 analog ADC dithers. \n2'd0: Ch1 external dither is from analog ADC Ch1 (default) \n2'd1: Ch1 external dither is from analog ADC Ch2 \n2'd2: Reserved \n2'd2: Reserved";

        // Power tab
        public string AREF_PDB_TOOLTIP = "ADC reference voltage enable, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The power enables in this group are active high: writing 1'b1 turns the block on, and
        /// the default 0 leaves it off.
        /// </summary>
        public string PDB_AREGR_TOOLTIP = "ADC regulator R enable, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string PDB_AREGL_TOOLTIP = "ADC regulator L enable, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string FC_LN_TOOLTIP = "Enable the low noise mode for the DAC reference voltage, active high \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The fast-charge controls are active low, the reverse of the enables above. The default 0
        /// means fast charge is enabled, and writing 1 disables it.
        /// </summary>
        public string ENFCB_R_TOOLTIP = "Enable the fast charge of the ADC regulator R, active low \n1'b0: Enabled (default) \n1'b1: Disabled";
        /// <summary>
        /// The same inverted sense applies to regulator L: 1'b0 enables fast charge and 1'b1
        /// disables it.
        /// </summary>
        public string ENFCB_L_TOOLTIP = "Enable the fast charge of the ADC regulator L, active low \n1'b0: Enabled (default) \n1'b1: Disabled";

        #endregion
    }
}
