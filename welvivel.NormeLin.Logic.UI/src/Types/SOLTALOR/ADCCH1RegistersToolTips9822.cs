/*
 * Holds the tooltip texts for the channel-1 ADC register fields, one public string instance field
 * per register field, each initialised from a literal. The class has no methods or logic, so a
 * text appears only when UI code makes an instance and reads the field. The fields are neither
 * const nor readonly, so any holder of an instance can replace a text at run time. Groups
 * separated by blank lines cover one area each: filter bypasses, THD compensation RAM, peak
 * detector, clip level, DC offset, volume, bandwidth and scale, and programmable decimation
 * coefficients. Each "\n" is a C# newline escape, so every value code shows on its own tooltip
 * line.
 */
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ADCCH1RegistersToolTips9822
    {
        /// <summary>
        /// Values in these texts use Verilog-style literals: the width in bits, then b, d or h for
        /// binary, decimal or hex, then the value. So 1'b1 is a single bit set to one, and 16'hFFFF
        /// is sixteen bits all set.
        /// </summary>
        public string ADC1_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC1_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC1_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC1_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC1_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC1_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default)";
        public string ADC1_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";

        /// <summary>
        /// These four texts describe one RAM write path: an address, a write-enable bit and a
        /// 16-bit data word. ENABLE_THD_COMP separately decides whether the compensated data is
        /// used in the signal path.
        /// </summary>
        public string ADC1_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC1_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC1_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        public string ADC1_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";

        public string ADC1_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        public string ADC1_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay when the input \nsignal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC1_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC1_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";

        public string ADC1_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";

        /// <summary>
        /// Because the value is signed, 16'h8000 is the most negative offset and 16'hFFFF (minus
        /// one) the smallest. For example, 16'h0001 and 16'hFFFF both sit at the -114dB end of the
        /// range.
        /// </summary>
        public string ADC1_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";

        /// <summary>
        /// Each right shift halves the coefficient, which is about -6dB. For example, fourteen
        /// shifts take 16'h7FFF down to 16'h0001, and 14 × 6 = 84 matches the -84dB floor given in
        /// the text.
        /// </summary>
        public string ADC1_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        /// <summary>
        /// The ramp step is the amount added per update, so a larger value reaches the target
        /// sooner. 8'd1 is therefore the slowest ramp, while 8'd0 is handled separately as an
        /// instant jump.
        /// </summary>
        public string ADC1_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";

        /// <summary>
        /// The three bandwidth texts share one 3-bit code in which each step up halves the
        /// bandwidth: 16× at 3'b000, 1× at 3'b100 and 1/8 at 3'b111.
        /// </summary>
        public string ADC1_BW_IIR2_TOOLTIP	= "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC1_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// The scale steps by 6dB per code, so 2'd3 gives 3 × 6 = 18dB.
        /// </summary>
        public string ADC1_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC1_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";

        public string ADC1_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        public string ADC1_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        /// <summary>
        /// PROG_COEFF_EN chooses between the built-in FILTER_SHAPE filters and the coefficients
        /// loaded through the STAGE, ADDR, IN and WRITE_EN fields.
        /// </summary>
        public string ADC1_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC1_PROG_COEFF_STAGE_TOOLTIP	= "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC1_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC1_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";



    }
}
