/*
 * Holds tooltip text for the registers of an I2S decoder, a programmable delay line, and a
 * four-channel analog ADC with its reference and regulator controls. The text is stored as public
 * string fields of one class with no methods. Each field gets its text from its initializer when
 * an instance is created, and nothing in the class reads or changes the strings later. A caller
 * picks the field named after the register it displays. Register values in the text use Verilog
 * sized literals such as 2'd3 or 4'b1011.
 */
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// These are instance fields that are neither const nor readonly, so each instance holds its
    /// own strings and any holder can overwrite one. The ADC fields form four blocks, CH1 through
    /// CH4, each with the same set of fields.
    /// </summary>
    public class DelayLineRegistersToolTips9842
    {
        /// <summary>
        /// Channel width and word width use the same two-bit code: 0 is 32 bits, 1 is 24, 2 is 16,
        /// and 3 is listed as reserved.
        /// </summary>
        public string I2S_DECODER_CH_SEL_TOOLTIP = "Sets the number of bits in a channel \n" +
            "2'd0: 32 bits (default) \n2'd1: 24 bits \n2'd2: 16 bits \n2'd3: Reserved";

        public string I2S_DECODER_WORD_SEL_TOOLTIP = "Sets the number of bits of data \n" +
            "2'd0: 32 bits (default) \n2'd1: 24 bits \n2'd2: 16 bits \n2'd3: Reserved";

        /// <summary>
        /// The frame start is chosen by the WS edge, and the default value 0 selects the falling
        /// edge.
        /// </summary>
        public string I2S_DECODER_POSEDGE_FRAME_TOOLTIP = "Sets where the frame starts \n" +
            "1'b0: Indicates frame starts on negedge of WS (default) \n1'b1: Indicates frame starts on posedge of WS";

        public string ENABLE_I2S_DECODER_TOOLTIP = "Enables I2S decoder. \n" +
           "1'b0: Disabled (default) \n1'b1: Enabled";

        /// <summary>
        /// This is a ten-bit value from 10'h0 to 10'h3FF, that is 0 to 1023, giving the bit
        /// position counted from the frame start.
        /// </summary>
        public string I2S_DECODER_BIT_START_TOOLTIP = "Indicates the MSB-2 position of the data from the frame start. \nValid from 10'h0 to 10'h3FF";

        /// <summary>
        /// The dither negation defaults are not the same for all channels. The CH4 and CH2 text
        /// marks negation as the default, while the CH3 and CH1 text marks no negation.
        /// </summary>
        public string ADC_DITHER_NEG_CH4_TOOLTIP = "Negates the external dither for analog ADC CH4. \n" +
            "1'b0: No negation \n1'b1: Negates dither (default)";

        public string ADC_DITHER_NEG_CH3_TOOLTIP = "Negates the external dither for analog ADC CH3. \n" +
            "1'b0: No negation (default) \n1'b1: Negates dither";

        public string ADC_DITHER_NEG_CH2_TOOLTIP = "Negates the external dither for analog ADC CH2. \n" +
            "1'b0: No negation \n1'b1: Negates dither (default)";

        public string ADC_DITHER_NEG_CH1_TOOLTIP = "Negates the external dither for analog ADC CH1. \n" +
            "1'b0: No negation (default) \n1'b1: Negates dither";

        public string ENABLE_CLK_DL_TOOLTIP = "Enables delay line clock and data output. \n1'b0: Disabled (default) \n1'b1: Enabled";

        /// <summary>
        /// The nine-bit length runs from 0 to 511 samples of delay on the I2S input. The text lists
        /// only 0, 1, 2 and 511; the values between follow the same rule of one sample per step.
        /// </summary>
        public string PROG_DELAY_LINE_TOOLTIP = "Sets the length of the delay line. \n9'd0: No delay (default) \n" +
            "9'd1: Delay the I2S input data by 1 sample \n" +
            "9'd2: Delay the I2S input data by 2 samples \n" +
            "9'd511: Delay the I2S input data by 511 samples";

        /// <summary>
        /// The CH1 block starts the per-channel ADC controls. Several of its tooltips give a
        /// recommended setting rather than a reset default, such as 4'b1011 for the integrator
        /// select.
        /// </summary>
        public string ADC_INT_SEL_CH1_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";

        /// <summary>
        /// The feedback enable is active high with disabled as the default, like the integrator and
        /// comparator enables after it.
        /// </summary>
        public string ADC_EN_FB_CH1_TOOLTIP = "Enable ADC 1 feedback path, Active high \n" +
            "1'b0: Disabled (default) \n'1b1: Enabled";

        /// <summary>
        /// Per the text, leaving this bit at its default of 0 keeps the loop third order.
        /// </summary>
        public string ADC_ENB_3RD_CH1_TOOLTIP = "Enable B for 3rd loop for Channel 1. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH1_TOOLTIP = "Enable for INT for Channel 1. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_EN_CH1_TOOLTIP = "Enable for Comparator and Logic for Channel 1. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        /// <summary>
        /// The comparator gain, summing amplifier bandwidth and use-state tooltips give a value to
        /// program instead of a default.
        /// </summary>
        public string ADC_COMP_SEL_CH1_TOOLTIP = "Sets the gain of Comparator of Channel 1. \n" +
            "Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH1_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 1. \n" +
            "Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH1_TOOLTIP = "Enable the external dither for Channel 1. \n" +
            "Default value is 0.";

        public string ADC_USE_DITHER_CH1_TOOLTIP = "Enable the dither for Channel 1. \n" +
            "Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH1_TOOLTIP = "Use state as logic output for Channel 1. \n" +
            "Program to 1'b1 for optimum performance";

        /// <summary>
        /// The CH2, CH3 and CH4 blocks repeat the CH1 text with only the channel number changed. An
        /// edit to one channel's tooltip has to be repeated in all four blocks.
        /// </summary>
        public string ADC_INT_SEL_CH2_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH2_TOOLTIP = "Enable ADC 2 feedback path, Active high \n" +
            "1'b0: Disabled (default) \n'1b1: Enabled";

        public string ADC_ENB_3RD_CH2_TOOLTIP = "Enable B for 3rd loop for Channel 2. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH2_TOOLTIP = "Enable for INT for Channel 2. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_EN_CH2_TOOLTIP = "Enable for Comparator and Logic for Channel 2. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_COMP_SEL_CH2_TOOLTIP = "Sets the gain of Comparator of Channel 2. \n" +
            "Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH2_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 2. \n" +
            "Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH2_TOOLTIP = "Enable the external dither for Channel 2. \n" +
            "Default value is 0.";

        public string ADC_USE_DITHER_CH2_TOOLTIP = "Enable the dither for Channel 2. \n" +
            "Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH2_TOOLTIP = "Use state as logic output for Channel 2. \n" +
            "Program to 1'b1 for optimum performance";

        public string ADC_INT_SEL_CH3_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH3_TOOLTIP = "Enable ADC 3 feedback path, Active high \n" +
            "1'b0: Disabled (default) \n'1b1: Enabled";

        public string ADC_ENB_3RD_CH3_TOOLTIP = "Enable B for 3rd loop for Channel 3. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH3_TOOLTIP = "Enable for INT for Channel 3. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_EN_CH3_TOOLTIP = "Enable for Comparator and Logic for Channel 3. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_COMP_SEL_CH3_TOOLTIP = "Sets the gain of Comparator of Channel 3. \n" +
            "Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH3_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 3. \n" +
            "Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH3_TOOLTIP = "Enable the external dither for Channel 3. \n" +
            "Default value is 0.";

        public string ADC_USE_DITHER_CH3_TOOLTIP = "Enable the dither for Channel 3. \n" +
            "Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH3_TOOLTIP = "Use state as logic output for Channel 3. \n" +
            "Program to 1'b1 for optimum performance";

        public string ADC_INT_SEL_CH4_TOOLTIP = "ADC Integrator Control \nProgram to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH4_TOOLTIP = "Enable ADC 4 feedback path, Active high \n" +
            "1'b0: Disabled (default) \n'1b1: Enabled";

        public string ADC_ENB_3RD_CH4_TOOLTIP = "Enable B for 3rd loop for Channel 4. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH4_TOOLTIP = "Enable for INT for Channel 4. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_EN_CH4_TOOLTIP = "Enable for Comparator and Logic for Channel 4. \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC_COMP_SEL_CH4_TOOLTIP = "Sets the gain of Comparator of Channel 4. \n" +
            "Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH4_TOOLTIP = "Sets the bandwidth of the summing amplifier for Channel 4. \n" +
            "Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH4_TOOLTIP = "Enable the external dither for Channel 4. \n" +
            "Default value is 0.";

        public string ADC_USE_DITHER_CH4_TOOLTIP = "Enable the dither for Channel 4. \n" +
            "Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH4_TOOLTIP = "Use state as logic output for Channel 4. \n" +
            "Program to 1'b1 for optimum performance";

        /// <summary>
        /// The common-mode tooltips run from CH4 down to CH1, the reverse of the channel blocks
        /// above, and give no value table.
        /// </summary>
        public string ADC_CM_SEL_CH4_TOOLTIP = "set the common mode voltages of integrators and summing amplifiers for channel 4.";

        public string ADC_CM_SEL_CH3_TOOLTIP = "set the common monde voltages of integrators and summing amplifiers for channel 3.";

        public string ADC_CM_SEL_CH2_TOOLTIP = "set the common monde voltages of integrators and summing amplifiers for channel 2.";

        public string ADC_CM_SEL_CH1_TOOLTIP = "set the common monde voltages of integrators and summing amplifiers for channel 1.";

        /// <summary>
        /// Dither mapping picks which of the four analog ADC dithers feeds a channel: value n
        /// selects ADC channel n+1, so 2'd1 selects Ch2. The defaults differ by channel: CH1 and
        /// CH3 take Ch1, while CH2 and CH4 take Ch2.
        /// </summary>
        public string ADC_DITHER_MAPPING_CH4_TOOLTIP = "Re-maps Ch4 external dither from 1 of the 4 analog ADC dithers. \n" +
            "2'd0: Ch4 external dither is from analog ADC Ch1 \n" +
        "2'd1: Ch4 external dither is from analog ADC Ch2 (default) \n" +
            "2'd2: Ch4 external dither is from analog ADC Ch3 \n" +
            "2'd3: Ch4 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH3_TOOLTIP = "Re-maps Ch3 external dither from 1 of the 4 analog ADC dithers. \n" +
            "2'd0: Ch3 external dither is from analog ADC Ch1 (default) \n" +
            "2'd1: Ch3 external dither is from analog ADC Ch2 \n" +
            "2'd2: Ch3 external dither is from analog ADC Ch3 \n" +
            "2'd3: Ch3 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 external dither from 1 of the 4 analog ADC dithers. \n" +
            "2'd0: Ch2 external dither is from analog ADC Ch1 \n" +
        "2'd1: Ch2 external dither is from analog ADC Ch2 (default) \n" +
            "2'd2: Ch2 external dither is from analog ADC Ch3 \n" +
            "2'd3: Ch2 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 external dither from 1 of the 4 analog ADC dithers. \n" +
            "2'd0: Ch1 external dither is from analog ADC Ch1 (default) \n" +
        "2'd1: Ch1 external dither is from analog ADC Ch2 \n" +
            "2'd2: Ch1 external dither is from analog ADC Ch3 \n" +
            "2'd3: Ch1 external dither is from analog ADC Ch4";

        /// <summary>
        /// The reference and regulator enables are active high, with 0 as the disabled default.
        /// </summary>
        public string AREF_PDB_TOOLTIP = "ADC reference voltage enable, active high \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string PDB_AREGR_TOOLTIP = "ADC regulator R enable, active high \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        public string PDB_AREGL_TOOLTIP = "ADC regulator L enable, active high \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        /// <summary>
        /// FC_LN concerns the DAC reference voltage, unlike the neighbouring fields, which concern
        /// the ADC.
        /// </summary>
        public string FC_LN_TOOLTIP = "Enable the low noise mode for the DAC reference voltage, active high \n" +
            "1'b0: Disabled (default) \n1'b1: Enabled";

        /// <summary>
        /// This is an active-low enable: the default 0 turns fast charge on and writing 1 turns it
        /// off, the reverse of the enables above. ENFCB_L follows the same rule for regulator L.
        /// </summary>
        public string ENFCB_R_TOOLTIP = "Enable the fast charge of the ADC regulator R, active low \n" +
            "1'b0: Enabled (default) \n1'b1: Disabled";

        public string ENFCB_L_TOOLTIP = "Enable the fast charge of the ADC regulator L, active low \n" +
            "1'b0: Enabled (default) \n1'b1: Disabled";
    }
}
