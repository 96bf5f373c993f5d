/*
 * Holds the tooltip text for the ADC2_ register fields, one public string per field, each named
 * after its field with a _TOOLTIP suffix. The strings are data only. Each uses "\n" to break lines
 * and Verilog-style sized literals such as 1'b0 or 3'd4 to give a field's width and value, and
 * marks the reset value with "(default)". Nothing here is computed, so changing what a field means
 * requires editing its text by hand.
 */
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// ToolTip9820Bank creates one instance of this class.
    /// </summary>
    public class ADCCH2RegistersToolTips9820
    {
        public string ADC2_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC2_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC2_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC2_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC2_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC2_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC2_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        /// <summary>
        /// These three tooltips describe one write path into the THD compensation RAM.
        /// CORRECTION_ADDR picks the address, CORRECTION_DATA holds the 16-bit value, and
        /// CORRECTION_WE must be 1'b1 for writing to be enabled. ENABLE_THD_COMP then decides
        /// whether the compensation is used in the signal path.
        /// </summary>
        public string ADC2_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC2_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC2_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path, or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        public string ADC2_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        /// <summary>
        /// This is the peak detector group. ENABLE_PEAK_DETECT turns it on, DECAY_RATE sets how
        /// fast the stored value falls, and LOCK_PEAK freezes that value for reading.
        /// ADC2_PEAK_TOOLTIP in ReadOnlyRegistersToolTips9820 describes the value read back.
        /// </summary>
        public string ADC2_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        public string ADC2_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay \nwhen the input signal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC2_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC2_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC2_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        /// <summary>
        /// Both offsets are signed 16-bit values, with each right shift worth -6dB. 16'h7FFF
        /// reaches 16'h0001 after 14 shifts, and 14 × 6dB = 84dB below -30dB gives the -114dB end
        /// of the range.
        /// </summary>
        public string ADC2_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        /// <summary>
        /// Same scale as the offset, but starting at 0dB, so 14 shifts reach the -84dB floor and
        /// 16'h3FFF is about -6dB.
        /// </summary>
        public string ADC2_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        /// <summary>
        /// The rate scale is not monotonic from zero: 8'd0 means an instant change, 8'd1 the
        /// slowest ramp and 8'd255 the fastest.
        /// </summary>
        public string ADC2_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        /// <summary>
        /// Code n gives Default Bandwidth × 2^(4 − n). So 3'b000 is ×16, 3'b100 is the default
        /// bandwidth, and 3'b110 (6) is ÷4. IIR1 and IIR3 repeat this table in separate strings.
        /// </summary>
        public string ADC2_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC2_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// Each step adds 6dB, so code n gives 6 × n dB, which is 18dB at 2'd3.
        /// </summary>
        public string ADC2_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC2_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC2_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        /// <summary>
        /// These strings cover custom coefficients. PROG_COEFF_EN switches from the FILTER_SHAPE
        /// filter to programmed coefficients, and PROG_COEFF_STAGE chooses DFir_4x or DFir_2x.
        /// PROG_COEFF_ADDR and the 24-bit signed PROG_COEFF_IN give the address and value, and
        /// PROG_COEFF_WRITE_EN gates the write. ADC2_PROG_COEFF_OUT_TOOLTIP in
        /// ReadOnlyRegistersToolTips9820 covers the readback.
        /// </summary>
        public string ADC2_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        public string ADC2_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC2_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC2_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC2_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";

        /// <summary>
        /// ADC3 and ADC4 carry copies of the ADC2_NEG_SEL text as separate literals, so editing one
        /// leaves the others unchanged.
        /// </summary>
        public string ADC3_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        public string ADC4_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
    }
}
