/*
 * Holds fixed tooltip text for the register fields of one ADC channel, with one public string per
 * field named after the field plus a _TOOLTIP suffix. Nothing here computes anything. Values are
 * written as Verilog literals, so 1'b0 is a one-bit binary 0, 3'd4 is a three-bit decimal 4 and
 * 16'hFFFF is a sixteen-bit hex value. Each \n starts a new line in the displayed tooltip.
 */
using GalaSoft.MvvmLight;
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// The members are public instance fields with initializers, not constants or properties, so
    /// each new instance starts with the same text and any code holding the instance can replace a
    /// string.
    /// </summary>
    public class ADCCH1RegistersToolTips9842
    {
        /// <summary>
        /// The five bypass strings share one pattern: bit value 0 keeps the stage in the signal
        /// path and 1 skips it.
        /// </summary>
        public string ADC1_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC1_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC1_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC1_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC1_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC1_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default)";
        public string ADC1_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        public string ADC1_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC1_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC1_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        /// <summary>
        /// Together with ADC1_CORRECTION_ADDR and ADC1_CORRECTION_WE above, this sixteen-bit value
        /// describes a single write into the THD compensation RAM.
        /// </summary>
        public string ADC1_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        public string ADC1_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        public string ADC1_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay when the input \nsignal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC1_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC1_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// The clip threshold runs downward: 8'hff is the 0dB top and 8'h01 the -42dB bottom, so a
        /// smaller code sets a lower clip level.
        /// </summary>
        public string ADC1_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        /// <summary>
        /// The text describes a signed sixteen-bit two's-complement value, where 16'h7FFF is the
        /// largest positive code and 16'h8000 the most negative. Each one-bit right shift halves
        /// the magnitude, about -6dB, so 16'h3FFF sits one step below 16'h7FFF.
        /// </summary>
        public string ADC1_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        public string ADC1_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        /// <summary>
        /// Code 0 jumps straight to the new volume. Codes 1 to 255 step the coefficient by that
        /// amount, so 1 ramps slowest and 255 fastest.
        /// </summary>
        public string ADC1_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        /// <summary>
        /// The three IIR bandwidth strings follow one rule: code k multiplies the default bandwidth
        /// by 2 to the power (4 minus k). So 3'b000 gives x16, 3'b100 gives the default, and 3'b110
        /// gives 2 to the -2, or /4.
        /// </summary>
        public string ADC1_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC1_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// Gain rises by 6dB per code step, so code n gives 6n dB; for example, 2'd3 gives 18dB.
        /// </summary>
        public string ADC1_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC1_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC1_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        public string ADC1_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        /// <summary>
        /// This bit chooses between the eight built-in shapes listed in ADC1_FILTER_SHAPE_TOOLTIP
        /// and custom coefficients. The stage, address, input and write-enable strings around it
        /// describe how those custom coefficients are loaded.
        /// </summary>
        public string ADC1_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC1_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC1_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC1_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }
}
