/*
 * Supplies the hover texts for the first ADC channel's register fields, with one public string
 * field per register field, named after that field with a _TOOLTIP suffix. The class has no
 * methods or logic: a caller creates an instance and reads the text that matches the control it
 * labels. Most texts join several literals with a space and newline between them, so each option
 * value shows on its own line. The short single-sentence texts have no break.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Every member is a public, non-readonly instance field with an initializer. A new instance
    /// starts with these texts, and a caller can overwrite one text on one instance without
    /// changing other instances.
    /// </summary>
    public class ADCCH1RegistersToolTips9820
    {
        /// <summary>
        /// Option values use sized-literal notation: 1'b0 is a 1-bit field holding binary 0, and 'd
        /// and 'h mark decimal and hexadecimal values of the stated bit width. The last piece of
        /// each text has no newline, so the text never ends with an empty line.
        /// </summary>
        public string ADC1_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n" +
            "1'b1: Bypass DFir_2x";

        public string ADC1_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n" +
            "1'b1: Bypass DFir_4x";

        /// <summary>
        /// The three IIR bypass flags share one wording. IIR1, IIR2 and IIR3 are the same filters
        /// whose bandwidth the BW_IIR texts below describe, and the peak-filter text names IIR1 and
        /// IIR2 again.
        /// </summary>
        public string ADC1_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n" +
            "1'b1: Bypass IIR3";

        public string ADC1_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n" +
            "1'b1: Bypass IIR2";

        public string ADC1_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n" +
            "1'b1: Bypass IIR1";

        /// <summary>
        /// Only the disabled state is listed; the text gives no line for value 1.
        /// </summary>
        public string ADC1_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n" +
            "1'b0: Disabled (default)";

        public string ADC1_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n" +
            "1'b0: No negation (default) \n" +
            "1'b1: Negates input data";

        /// <summary>
        /// The address, write-enable and data texts describe one write path into the THD
        /// compensation RAM. ADDR picks the entry, DATA holds the 16-bit value and WE allows the
        /// write.
        /// </summary>
        public string ADC1_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";

        public string ADC1_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n" +
            "1'b0: Writing disabled (default) \n" +
            "1'b1: Writing enabled";

        /// <summary>
        /// This flag is separate from the RAM write fields: it decides whether the correction sits
        /// in the signal path at all, and bypass is the default.
        /// </summary>
        public string ADC1_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path or disabled and bypassed. \n" +
            "1'b0: THD compensation is disabled and bypassed (default) \n" +
            "1'b1: THD compensation is enabled. Data is processed by THD compensation";

        public string ADC1_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \n" +
            "Maximum -42dB (16'hFFFF).";

        public string ADC1_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n" +
            "1'b0: Stored value is allowed to update (default) \n" +
            "1'b1: Stored value is locked";

        /// <summary>
        /// Decay speed runs opposite to the value: 0 decays instantly and larger codes decay more
        /// slowly.
        /// </summary>
        public string ADC1_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay when the input \n" +
            "signal is below the stored value. \n" +
            "5'd63 = Slowest decay \n" +
            "5'd0 = Instant decay (default)";

        public string ADC1_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n" +
            "1'b0: Non-bypass (default) \n" +
            "1'b1: Peak filter bypassed";

        public string ADC1_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n" +
            "1'b0: Disabled (default) \n" +
            "1'b1: Enabled";

        /// <summary>
        /// The range spans 7 right shifts from 8'hff down to 8'h01, and 7 × 6 dB gives the stated
        /// 42 dB span.
        /// </summary>
        public string ADC1_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";

        /// <summary>
        /// Worked range: 16'h7FFF down to 16'h0001 is 14 right shifts, and 14 × 6 dB = 84 dB, so
        /// the level falls from -30 dB to -114 dB. Negative offsets are the two's-complement
        /// mirror, where 16'hFFFF is -1, the smallest magnitude.
        /// </summary>
        public string ADC1_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \n" +
            "Positive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \n" +
            "Negative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n" +
            "16'h0000 corresponds to zero offset.";

        /// <summary>
        /// The same 6 dB-per-shift rule applies here: 16'h3FFF is about -6 dB, and the 14 shifts
        /// down to 16'h0001 give 14 × 6 = 84 dB.
        /// </summary>
        public string ADC1_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \n" +
            "Valid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n" +
            "16'd0 corresponds to mute.";

        /// <summary>
        /// Value 0 is a special case meaning an instant change. From 1 upward, a larger step
        /// reaches the target sooner, so 1 is the slowest ramp.
        /// </summary>
        public string ADC1_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \n" +
            "Valid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";

        /// <summary>
        /// Each code step halves the bandwidth, with 3'b100 as the default: code k gives default ×
        /// 2^(4−k). So 3'b000 is ×16 and 3'b111 is ×1/8, and the IIR1 and IIR3 texts use the same
        /// table.
        /// </summary>
        public string ADC1_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n" +
            "3'b000: Default Bandwidth * 16 \n" +
            "3'b001: Default Bandwidth * 8 \n" +
            "3'b010: Default Bandwidth * 4 \n" +
            "3'b011: Default Bandwidth * 2 \n" +
            "3'b100: Default Bandwidth \n" +
            "3'b101: Default Bandwidth/2 \n" +
            "3'b110: Default Bandwidth/4 \n" +
            "3'b111: Default Bandwidth/8";

        public string ADC1_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n" +
            "3'b000: Default Bandwidth * 16 \n" +
            "3'b001: Default Bandwidth * 8 \n" +
            "3'b010: Default Bandwidth * 4 \n" +
            "3'b011: Default Bandwidth * 2 \n" +
            "3'b100: Default Bandwidth \n" +
            "3'b101: Default Bandwidth/2 \n" +
            "3'b110: Default Bandwidth/4 \n" +
            "3'b111: Default Bandwidth/8";

        /// <summary>
        /// Each step adds 6 dB, so code n gives 6n dB; for example, 2'd2 is 12 dB.
        /// </summary>
        public string ADC1_DATA_SCALE_TOOLTIP = "ADC data scale. \n" +
            "2'd0: 0dB \n" +
            "2'd1: 6dB \n" +
            "2'd2: 12dB \n" +
            "2'd3: 18dB";

        public string ADC1_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n" +
            "3'b000: Default Bandwidth * 16 \n" +
            "3'b001: Default Bandwidth * 8 \n" +
            "3'b010: Default Bandwidth * 4 \n" +
            "3'b011: Default Bandwidth * 2 \n" +
            "3'b100: Default Bandwidth \n" +
            "3'b101: Default Bandwidth/2 \n" +
            "3'b110: Default Bandwidth/4 \n" +
            "3'b111: Default Bandwidth/8";

        /// <summary>
        /// All eight 3-bit codes are assigned. Per the PROG_COEFF_EN text, this choice applies only
        /// while custom coefficients are switched off.
        /// </summary>
        public string ADC1_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n" +
            "3'd0: Minimum phase (default) \n" +
            "3'd1: Linear phase apodizing \n" +
            "3'd2: Linear phase fast roll-off \n" +
            "3'd3: Linear phase fast roll-off low ripple \n" +
            "3'd4: Linear phase slow roll-off \n" +
            "3'd5: Minimum phase fast roll-off \n" +
            "3'd6: Minimum phase slow roll-off \n" +
            "3'd7: Minimum phase slow roll-off low dispersion";

        /// <summary>
        /// The PROG_COEFF texts describe loading custom decimation coefficients. STAGE chooses
        /// DFir_4x or DFir_2x, the same stages the FIR bypass flags name; ADDR picks the slot, IN
        /// holds the 24-bit signed value and WRITE_EN allows the write. PROG_COEFF_EN then switches
        /// the filter from the built-in FILTER_SHAPE choice to these coefficients.
        /// </summary>
        public string ADC1_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n" +
            "1'b0: Disables write signal to the coefficient RAM (default) \n" +
            "1'b1: Enables write signal to the coefficient RAM.";

        public string ADC1_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n" +
            "1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n" +
            "1'b1: Uses the coefficients programmed via PROG_COEFF_IN";

        public string ADC1_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n" +
            "1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n" +
            "1'b1: Selects stage 2 of the decimation filter DFir_2x";

        public string ADC1_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";

        public string ADC1_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }
}
