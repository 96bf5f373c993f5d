/*
 * Holds help text for the I2S decoder, the delay line, four analog ADC channels and the ADC
 * reference and regulator bits. Each is a public string field named after its register with a
 * _TOOLTIP suffix. The class has no methods and shares no state. Each instance gets its own copies
 * of the literals, and since the fields are neither const nor readonly, code holding an instance
 * can swap any text. The per-channel ADC entries repeat as blocks that differ only in the channel
 * number.
 */
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class DelayLineRegistersToolTips9840
    {
        /// <summary>
        /// Both width fields are 2 bits: 0, 1 and 2 select 32, 24 and 16 bits, and 3 is reserved.
        /// This field sizes the channel slot, and the next one sizes the data inside it.
        /// </summary>
        public string I2S_DECODER_CH_SEL_TOOLTIP = @"Sets the number of bits in a channel 
2'd0: 32 bits (default) 
2'd1: 24 bits 
2'd2: 16 bits 
2'd3: Reserved";

        public string I2S_DECODER_WORD_SEL_TOOLTIP = @"Sets the number of bits of data 
2'd0: 32 bits (default) 
2'd1: 24 bits 
2'd2: 16 bits 
2'd3: Reserved";

        public string I2S_DECODER_POSEDGE_FRAME_TOOLTIP = @"Sets where the frame starts 
1'b0: Indicates frame starts on negedge of WS (default) 
1'b1: Indicates frame starts on posedge of WS";

        public string ENABLE_I2S_DECODER_TOOLTIP = @"Enables I2S decoder. 
1'b0: Disabled (default) 
1'b1: Enabled";

        /// <summary>
        /// The hex range 10'h0 to 10'h3FF is 0 to 1023. It is counted from the frame start chosen
        /// by I2S_DECODER_POSEDGE_FRAME.
        /// </summary>
        public string I2S_DECODER_BIT_START_TOOLTIP = @"Indicates the MSB-2 position of the data from the frame start. 
Valid from 10'h0 to 10'h3FF";

        /// <summary>
        /// The negation defaults alternate: CH4 and CH2 default to negated (1), while CH3 and CH1
        /// default to no negation (0). These four texts are therefore not copies of each other.
        /// </summary>
        public string ADC_DITHER_NEG_CH4_TOOLTIP = @"Negates the external dither for analog ADC CH4. 
1'b0: No negation 
1'b1: Negates dither (default)";

        public string ADC_DITHER_NEG_CH3_TOOLTIP = @"Negates the external dither for analog ADC CH3. 
1'b0: No negation (default) 
1'b1: Negates dither";

        public string ADC_DITHER_NEG_CH2_TOOLTIP = @"Negates the external dither for analog ADC CH2. 
1'b0: No negation 
1'b1: Negates dither (default)";

        public string ADC_DITHER_NEG_CH1_TOOLTIP = @"Negates the external dither for analog ADC CH1. 
1'b0: No negation (default) 
1'b1: Negates dither";


        public string ENABLE_CLK_DL_TOOLTIP = @"Enables delay line clock and data output. 
1'b0: Disabled (default) 
1'b1: Enabled";

        /// <summary>
        /// This is a 9-bit sample count. Each step adds one sample of delay to the I2S input, so 5
        /// delays by 5 samples, 511 is the largest delay and 0 means no delay.
        /// </summary>
        public string PROG_DELAY_LINE_TOOLTIP = @"Sets the length of the delay line. 
9'd0: No delay (default) 
9'd1: Delay the I2S input data by 1 sample 
9'd2: Delay the I2S input data by 2 samples 
9'd511: Delay the I2S input data by 511 samples";

        /// <summary>
        /// The channel 1 block sets the pattern for channels 2 to 4, with the same entries in the
        /// same order. The recommended settings repeat in every channel: 4'b1011 for the
        /// integrator, 3'b001 for the comparator, 2'b100 for the summing amplifier and 1'b1 for the
        /// state output.
        /// </summary>
        public string ADC_INT_SEL_CH1_TOOLTIP = @"ADC Integrator Control 
Program to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH1_TOOLTIP = @"Enable ADC 1 feedback path, Active high 
1'b0: Disabled (default) 
'1b1: Enabled";

        /// <summary>
        /// Unlike most entries, this one gives its default inline instead of as a value list. A
        /// value of 0 keeps the loop third order.
        /// </summary>
        public string ADC_ENB_3RD_CH1_TOOLTIP = @"Enable B for 3rd loop for Channel 1. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH1_TOOLTIP = @"Enable for INT for Channel 1. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_EN_CH1_TOOLTIP = @"Enable for Comparator and Logic for Channel 1. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_COMP_SEL_CH1_TOOLTIP = @"Sets the gain of Comparator of Channel 1. 
Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH1_TOOLTIP = @"Sets the bandwidth of the summing amplifier for Channel 1. 
Program to 2'b100 for optimum performance";

        /// <summary>
        /// External dither (this field) and dither (the next field) are separate enables, and both
        /// are off by default. Per the texts below, the external dither source for a channel is
        /// picked by its ADC_DITHER_MAPPING entry and its sign by ADC_DITHER_NEG.
        /// </summary>
        public string ADC_USE_DITHER_EXT_CH1_TOOLTIP = @"Enable the external dither for Channel 1. 
Default value is 0.";

        public string ADC_USE_DITHER_CH1_TOOLTIP = @"Enable the dither for Channel 1. 
Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH1_TOOLTIP = @"Use state as logic output for Channel 1. 
Program to 1'b1 for optimum performance";

        public string ADC_INT_SEL_CH2_TOOLTIP = @"ADC Integrator Control 
Program to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH2_TOOLTIP = @"Enable ADC 2 feedback path, Active high 
1'b0: Disabled (default) 
'1b1: Enabled";

        public string ADC_ENB_3RD_CH2_TOOLTIP = @"Enable B for 3rd loop for Channel 2. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH2_TOOLTIP = @"Enable for INT for Channel 2. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_EN_CH2_TOOLTIP = @"Enable for Comparator and Logic for Channel 2. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_COMP_SEL_CH2_TOOLTIP = @"Sets the gain of Comparator of Channel 2. 
Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH2_TOOLTIP = @"Sets the bandwidth of the summing amplifier for Channel 2. 
Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH2_TOOLTIP = @"Enable the external dither for Channel 2. 
Default value is 0.";

        public string ADC_USE_DITHER_CH2_TOOLTIP = @"Enable the dither for Channel 2. 
Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH2_TOOLTIP = @"Use state as logic output for Channel 2. 
Program to 1'b1 for optimum performance";

        public string ADC_INT_SEL_CH3_TOOLTIP = @"ADC Integrator Control 
Program to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH3_TOOLTIP = @"Enable ADC 3 feedback path, Active high 
1'b0: Disabled (default) 
'1b1: Enabled";

        public string ADC_ENB_3RD_CH3_TOOLTIP = @"Enable B for 3rd loop for Channel 3. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH3_TOOLTIP = @"Enable for INT for Channel 3. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_EN_CH3_TOOLTIP = @"Enable for Comparator and Logic for Channel 3. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_COMP_SEL_CH3_TOOLTIP = @"Sets the gain of Comparator of Channel 3. 
Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH3_TOOLTIP = @"Sets the bandwidth of the summing amplifier for Channel 3. 
Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH3_TOOLTIP = @"Enable the external dither for Channel 3. 
Default value is 0.";

        public string ADC_USE_DITHER_CH3_TOOLTIP = @"Enable the dither for Channel 3. 
Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH3_TOOLTIP = @"Use state as logic output for Channel 3. 
Program to 1'b1 for optimum performance";

        /// <summary>
        /// Channel 4 closes the ADC blocks. Each block embeds its channel number in the field names
        /// and inside texts such as the ADC_EN_FB line.
        /// </summary>
        public string ADC_INT_SEL_CH4_TOOLTIP = @"ADC Integrator Control 
Program to 4'b1011 for optimum performance";

        public string ADC_EN_FB_CH4_TOOLTIP = @"Enable ADC 4 feedback path, Active high 
1'b0: Disabled (default) 
'1b1: Enabled";

        public string ADC_ENB_3RD_CH4_TOOLTIP = @"Enable B for 3rd loop for Channel 4. Default value is 0, the loop is 3rd order.";

        public string ADC_EN_INT_CH4_TOOLTIP = @"Enable for INT for Channel 4. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_EN_CH4_TOOLTIP = @"Enable for Comparator and Logic for Channel 4. 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string ADC_COMP_SEL_CH4_TOOLTIP = @"Sets the gain of Comparator of Channel 4. 
Program to 3'b001 for optimum performance";

        public string ADC_SUM_SEL_CH4_TOOLTIP = @"Sets the bandwidth of the summing amplifier for Channel 4. 
Program to 2'b100 for optimum performance";

        public string ADC_USE_DITHER_EXT_CH4_TOOLTIP = @"Enable the external dither for Channel 4. 
Default value is 0.";

        public string ADC_USE_DITHER_CH4_TOOLTIP = @"Enable the dither for Channel 4. 
Default value is 0, dither is not enabled";

        public string ADC_USE_STATE_CH4_TOOLTIP = @"Use state as logic output for Channel 4. 
Program to 1'b1 for optimum performance";

        /// <summary>
        /// The common-mode entries run from channel 4 down to channel 1, the reverse of the blocks
        /// above, and carry no value table.
        /// </summary>
        public string ADC_CM_SEL_CH4_TOOLTIP = @"set the common mode voltages of integrators and summing amplifiers for channel 4.";

        public string ADC_CM_SEL_CH3_TOOLTIP = @"set the common monde voltages of integrators and summing amplifiers for channel 3.";

        public string ADC_CM_SEL_CH2_TOOLTIP = @"set the common monde voltages of integrators and summing amplifiers for channel 2.";

        public string ADC_CM_SEL_CH1_TOOLTIP = @"set the common monde voltages of integrators and summing amplifiers for channel 1.";

        /// <summary>
        /// Each 2-bit mapping picks which analog ADC dither feeds this channel: 0 to 3 select Ch1
        /// to Ch4. The defaults differ by channel: CH4 and CH2 take Ch2, while CH3 and CH1 take
        /// Ch1.
        /// </summary>
        public string ADC_DITHER_MAPPING_CH4_TOOLTIP = @"Re-maps Ch4 external dither from 1 of the 4 analog ADC dithers. 
2'd0: Ch4 external dither is from analog ADC Ch1 
2'd1: Ch4 external dither is from analog ADC Ch2 (default) 
2'd2: Ch4 external dither is from analog ADC Ch3 
2'd3: Ch4 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH3_TOOLTIP = @"Re-maps Ch3 external dither from 1 of the 4 analog ADC dithers. 
2'd0: Ch3 external dither is from analog ADC Ch1 (default) 
2'd1: Ch3 external dither is from analog ADC Ch2 
2'd2: Ch3 external dither is from analog ADC Ch3 
2'd3: Ch3 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH2_TOOLTIP = @"Re-maps Ch2 external dither from 1 of the 4 analog ADC dithers. 
2'd0: Ch2 external dither is from analog ADC Ch1 
2'd1: Ch2 external dither is from analog ADC Ch2 (default) 
2'd2: Ch2 external dither is from analog ADC Ch3 
2'd3: Ch2 external dither is from analog ADC Ch4";

        public string ADC_DITHER_MAPPING_CH1_TOOLTIP = @"Re-maps Ch1 external dither from 1 of the 4 analog ADC dithers. 
2'd0: Ch1 external dither is from analog ADC Ch1 (default) 
2'd1: Ch1 external dither is from analog ADC Ch2 
2'd2: Ch1 external dither is from analog ADC Ch3 
2'd3: Ch1 external dither is from analog ADC Ch4";

        /// <summary>
        /// AREF_PDB, PDB_AREGR, PDB_AREGL and FC_LN are active high and default to 0, so each
        /// starts disabled.
        /// </summary>
        public string AREF_PDB_TOOLTIP = @"ADC reference voltage enable, active high 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string PDB_AREGR_TOOLTIP = @"ADC regulator R enable, active high 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string PDB_AREGL_TOOLTIP = @"ADC regulator L enable, active high 
1'b0: Disabled (default) 
1'b1: Enabled";

        public string FC_LN_TOOLTIP = @"Enable the low noise mode for the DAC reference voltage, active high 
1'b0: Disabled (default) 
1'b1: Enabled";

        /// <summary>
        /// The two fast-charge bits are active low. Writing 0, the default, enables fast charge and
        /// writing 1 disables it, the opposite sense to the enables just above.
        /// </summary>
        public string ENFCB_R_TOOLTIP = @"Enable the fast charge of the ADC regulator R, active low 
1'b0: Enabled (default) 
1'b1: Disabled";

        public string ENFCB_L_TOOLTIP = @"Enable the fast charge of the ADC regulator L, active low 
1'b0: Enabled (default) 
1'b1: Disabled";
    }
}
