/*
 * Supplies help text for the fourth ADC channel's register fields, one public instance string per
 * bit field, each named for the field plus _TOOLTIP. Nothing here computes or validates; the
 * strings are plain data that any holder can read or replace per instance. Codes in the text are
 * Verilog-style literals, where the number before the quote is the bit width and the letter is the
 * base, so 5'd0 is a five-bit decimal zero and 16'h8000 is a sixteen-bit hexadecimal 32768.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ADCCH4RegistersToolTips9842
    {
        /// <summary>
        /// The five bypass texts share one meaning: the default 0 keeps the stage, and 1 routes
        /// data around DFir_2x, DFir_4x, IIR3, IIR2 or IIR1 respectively.
        /// </summary>
        public string ADC4_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC4_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC4_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC4_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC4_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC4_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC4_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        /// <summary>
        /// Writing THD compensation data involves an address (CORRECTION_ADDR), a 16-bit value
        /// (CORRECTION_DATA) and a write-enable bit (CORRECTION_WE), each described in its own
        /// text.
        /// </summary>
        public string ADC4_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC4_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC4_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path, or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        public string ADC4_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        public string ADC4_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        /// <summary>
        /// The line break falls after "peak detector" so the sentence spans two lines. The range is
        /// described by its ends, 0 for instant decay as the default and the top code for the
        /// slowest.
        /// </summary>
        public string ADC4_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector \nwill decay when the input signal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC4_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC4_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The threshold rises with the code, from -42dB at 8'h01 (1) to 0dB at 8'hff (255).
        /// </summary>
        public string ADC4_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        /// <summary>
        /// Read as signed 16-bit: 16'h0001 to 16'h7FFF is 1 to 32767, and 16'h8000 to 16'hFFFF is
        /// -32768 to -1. Magnitude sets the level, about 6dB per bit shifted.
        /// </summary>
        public string ADC4_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        /// <summary>
        /// Example: one right shift from 16'h7FFF (0dB) gives 16'h3FFF near -6dB, and three shifts
        /// give 16'h0FFF near -18dB. 16'd0 mutes.
        /// </summary>
        public string ADC4_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        /// <summary>
        /// The step added to or subtracted from the current coefficient each update. A larger step
        /// ramps faster, and 0 applies the new value at once.
        /// </summary>
        public string ADC4_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        /// <summary>
        /// Bandwidth scales by a power of two around the default at 3'b100 (4): 3'b010 (2) is four
        /// times the default and 3'b110 (6) is one quarter. The IIR1 and IIR3 texts give the same
        /// mapping.
        /// </summary>
        public string ADC4_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC4_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// Gain in dB equals the two-bit code times six, so 2'd1 gives 6dB and 2'd3 gives 18dB.
        /// </summary>
        public string ADC4_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC4_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// Eight built-in shapes, one per three-bit code. They apply only while PROG_COEFF_EN is 0.
        /// </summary>
        public string ADC4_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        public string ADC4_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        /// <summary>
        /// With this bit set, the decimation filter uses the coefficients written through
        /// PROG_COEFF_STAGE, PROG_COEFF_ADDR, PROG_COEFF_IN and PROG_COEFF_WRITE_EN instead of
        /// FILTER_SHAPE.
        /// </summary>
        public string ADC4_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC4_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC4_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC4_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }
}
