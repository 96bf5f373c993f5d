/*
 * Holds the tooltip texts a user interface shows for the register fields of a multi-channel ADC
 * device. They are grouped into one class per ADC channel 2 to 4, one for the PLL and clock block,
 * and one for read-only status registers. None of the classes has a method or shared state: each
 * is a set of public, writable string fields set by field initializers when an instance is
 * created. A caller therefore creates an instance before reading any text, and can overwrite a
 * field on that instance alone. The texts use Verilog-style literals, where a width, a base letter
 * and digits form a value such as 1'b0, 5'd63 or 16'h7FFF, and they embed \n so each option shows
 * on its own tooltip line.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Tooltips for channel 2's register fields, each named with the ADC2_ prefix. The channel 3
    /// and 4 classes carry the same wording under their own prefixes, so a text change made here is
    /// not picked up by the other channels and has to be repeated in each class.
    /// </summary>
    public class ADCCH2RegistersToolTips9840
    {
        /// <summary>
        /// Each bypass text lists both settings of a one-bit field, where 1'b0 keeps the stage in
        /// the signal path and 1'b1 skips it. The five bypass fields follow this one pattern for
        /// the two decimation FIR stages and the three IIR stages.
        /// </summary>
        public string ADC2_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC2_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC2_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC2_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC2_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC2_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC2_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        /// <summary>
        /// The correction address, write enable and data texts describe one RAM write spread over
        /// three fields. The address picks the entry, the data field supplies the 16-bit value, and
        /// the write enable gates whether the write happens.
        /// </summary>
        public string ADC2_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC2_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC2_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path, or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        /// <summary>
        /// 16'hFFFF is the all-ones 16-bit value, 65535 when read unsigned, and the text ties it to
        /// the -42dB maximum.
        /// </summary>
        public string ADC2_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        /// <summary>
        /// Locking holds the peak detector's stored value still so a readback returns a stable
        /// number; the ADC2_PEAK text in the read-only class describes that readback.
        /// </summary>
        public string ADC2_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        public string ADC2_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay \nwhen the input signal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        /// <summary>
        /// This bypass concerns only what feeds the peak detector, where IIR1 and IIR2 are skipped
        /// for peak detection; the BYPASS_IIR1 and BYPASS_IIR2 fields above are separate settings.
        /// </summary>
        public string ADC2_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC2_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// 8'hff is 255 and 8'h01 is 1, so the stated valid range covers every nonzero byte, with
        /// 0dB at the top and -42dB at the bottom; 8'h00 is not listed as valid.
        /// </summary>
        public string ADC2_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        /// <summary>
        /// Read as 16-bit two's complement, 16'h8000 is -32768 and 16'hFFFF is -1. The negative
        /// range therefore runs from largest to smallest magnitude, just as 16'h7FFF (32767) down
        /// to 16'h0001 does for positive values. Each right shift halves the magnitude at -6dB a
        /// step: 16'h7FFF shifted 14 times gives 16'h0001, and 14 × -6dB = -84dB below -30dB, which
        /// is the -114dB end stated.
        /// </summary>
        public string ADC2_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        /// <summary>
        /// Same scaling as the offset field but anchored at 0dB: 16'h7FFF shifted right 14 times
        /// reaches 16'h0001, and 14 × 6dB gives the -84dB floor. 16'd0 is treated as mute rather
        /// than as one more step.
        /// </summary>
        public string ADC2_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        /// <summary>
        /// A larger step reaches the target coefficient in fewer increments, which is why 8'd1 is
        /// the slowest ramp and 8'd255 the fastest, while 8'd0 is kept apart as the instant case.
        /// </summary>
        public string ADC2_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        /// <summary>
        /// All three bandwidth texts follow one rule: the multiplier is 16 divided by 2 to the
        /// power of the code. So 3'b000 gives 16, 3'b100 (4) gives 16/16 = 1, the default
        /// bandwidth, and 3'b111 (7) gives 16/128 = 1/8.
        /// </summary>
        public string ADC2_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC2_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// Gain rises six decibels per step of the 2-bit code, so 2'd2 gives 2 × 6 = 12dB and 2'd3
        /// gives 18dB.
        /// </summary>
        public string ADC2_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC2_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        /// <summary>
        /// The 3-bit code picks one of eight built-in shapes; per the PROG_COEFF_EN text below,
        /// this choice is in effect only while that field is 1'b0.
        /// </summary>
        public string ADC2_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        /// <summary>
        /// The programmable coefficient texts describe a write path spread over five fields. STAGE
        /// picks DFir_4x or DFir_2x, ADDR picks the coefficient slot, IN carries the value,
        /// WRITE_EN gates the write to the RAM, and EN switches the filter from the built-in shape
        /// to the programmed coefficients.
        /// </summary>
        public string ADC2_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        public string ADC2_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC2_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC2_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        /// <summary>
        /// A 24-bit signed value spans -8388608 to 8388607, which is 24'h800000 to 24'h7FFFFF in
        /// the same notation.
        /// </summary>
        public string ADC2_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }

    /// <summary>
    /// Channel 3 version of the channel 2 tooltip set under the ADC3_ prefix, with the same field
    /// order and wording; keeping the channel classes in step means editing each one.
    /// </summary>
    public class ADCCH3RegistersToolTips9840
    {
        public string ADC3_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC3_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC3_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC3_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC3_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC3_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC3_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        public string ADC3_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC3_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC3_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path, or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        public string ADC3_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        /// <summary>
        /// As for channel 2, the locked value is what the ADC3_PEAK readback text in the read-only
        /// class refers to.
        /// </summary>
        public string ADC3_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        public string ADC3_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector will decay \nwhen the input signal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC3_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC3_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC3_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        public string ADC3_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        public string ADC3_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        public string ADC3_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        public string ADC3_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC3_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC3_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC3_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC3_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        /// <summary>
        /// Same five-field coefficient write path as channel 2, covering stage, address, value,
        /// write enable and the switch to programmed coefficients.
        /// </summary>
        public string ADC3_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        public string ADC3_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC3_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC3_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC3_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }

    /// <summary>
    /// Channel 4 version of the same tooltip set under the ADC4_ prefix, matching the channel 2 and
    /// 3 classes field for field.
    /// </summary>
    public class ADCCH4RegistersToolTips9840
    {
        public string ADC4_BYPASS_FIR2X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_2x";
        public string ADC4_BYPASS_FIR4X_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass DFir_4x";
        public string ADC4_BYPASS_IIR3_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR3";
        public string ADC4_BYPASS_IIR2_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR2";
        public string ADC4_BYPASS_IIR1_TOOLTIP = "1'b0: Non-bypass (default) \n1'b1: Bypass IIR1";
        public string ADC4_ENABLE_DC_BLOCKING_TOOLTIP = "Enables DC blocking path. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC4_NEG_SEL_TOOLTIP = "Negates data input from analog ADC. \n1'b0: No negation (default) \n1'b1: Negates input data";
        public string ADC4_CORRECTION_ADDR_TOOLTIP = "Selects the address when writing the THD compensation RAM.";
        public string ADC4_CORRECTION_WE_TOOLTIP = "Enables writing to the THD compensation RAM. \n1'b0: Writing disabled (default) \n1'b1: Writing enabled";
        public string ADC4_ENABLE_THD_COMP_TOOLTIP = "Selects whether THD compensation is enabled and used in the signal path, or disabled and bypassed. \n1'b0: THD compensation is disabled and bypassed (default) \n1'b1: THD compensation is enabled. Data is processed by THD compensation";
        public string ADC4_CORRECTION_DATA_TOOLTIP = "A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. \nMaximum -42dB (16'hFFFF).";
        public string ADC4_LOCK_PEAK_TOOLTIP = "Locks the stored value of the peak detector for reading back. \n1'b0: Stored value is allowed to update (default) \n1'b1: Stored value is locked";
        /// <summary>
        /// The only wording difference from the channel 2 and 3 versions is where the first line
        /// break falls, so this tooltip wraps after "detector" rather than after "decay".
        /// </summary>
        public string ADC4_DECAY_RATE_TOOLTIP = "Sets the speed at which the stored value of the peak detector \nwill decay when the input signal is below the stored value. \n5'd63 = Slowest decay \n5'd0 = Instant decay (default)";
        public string ADC4_BYPASS_PEAK_FILTER_TOOLTIP = "When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. \n1'b0: Non-bypass (default) \n1'b1: Peak filter bypassed";
        public string ADC4_ENABLE_PEAK_DETECT_TOOLTIP = "Enables the ADC signal peak detector. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ADC4_CLIP_LEVEL_TOOLTIP = "Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";
        public string ADC4_DC_OFFSET_TOOLTIP = "ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. \nPositive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). \nNegative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). \n16'h0000 corresponds to zero offset.";
        /// <summary>
        /// Same volume scaling as the other channels: fourteen right shifts from 16'h7FFF reach
        /// 16'h0001 at -84dB, and zero mutes.
        /// </summary>
        public string ADC4_VOLUME_TOOLTIP = "Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. \nValid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). \n16'd0 corresponds to mute.";
        public string ADC4_VOLUME_RATE_TOOLTIP = "Value by which the old coefficient value is incremented/decremented to reach the new coefficient. \nValid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";
        public string ADC4_BW_IIR2_TOOLTIP = "IIR2 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC4_BW_IIR1_TOOLTIP = "IIR1 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC4_DATA_SCALE_TOOLTIP = "ADC data scale. \n2'd0: 0dB \n2'd1: 6dB \n2'd2: 12dB \n2'd3: 18dB";
        public string ADC4_BW_IIR3_TOOLTIP = "IIR3 bandwidth control. \n3'b000: Default Bandwidth * 16 \n3'b001: Default Bandwidth * 8 \n3'b010: Default Bandwidth * 4 \n3'b011: Default Bandwidth * 2 \n3'b100: Default Bandwidth \n3'b101: Default Bandwidth/2 \n3'b110: Default Bandwidth/4 \n3'b111: Default Bandwidth/8";
        public string ADC4_FILTER_SHAPE_TOOLTIP = "Selects the 8x decimation FIR filter shape. \n3'd0: Minimum phase (default) \n3'd1: Linear phase apodizing \n3'd2: Linear phase fast roll-off \n3'd3: Linear phase fast roll-off low ripple \n3'd4: Linear phase slow roll-off \n3'd5: Minimum phase fast roll-off \n3'd6: Minimum phase slow roll-off \n3'd7: Minimum phase slow roll-off low dispersion";
        public string ADC4_PROG_COEFF_WRITE_EN_TOOLTIP = "Enables writing to the programmable coefficient RAM. \n1'b0: Disables write signal to the coefficient RAM (default) \n1'b1: Enables write signal to the coefficient RAM.";
        public string ADC4_PROG_COEFF_EN_TOOLTIP = "Enables the custom decimation filter coefficients. \n1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) \n1'b1: Uses the coefficients programmed via PROG_COEFF_IN";
        public string ADC4_PROG_COEFF_STAGE_TOOLTIP = "Selects which stage of the filter to write. \n1'b0: Selects stage 1 of the decimation filter DFir_4x (default) \n1'b1: Selects stage 2 of the decimation filter DFir_2x";
        public string ADC4_PROG_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficients for the decimation filter.";
        public string ADC4_PROG_COEFF_IN_TOOLTIP = "A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }

    /// <summary>
    /// Tooltips for the clock and PLL register fields, covering resets, input and system clock
    /// selection, the charge pump, VCO, dividers and regulators. Several texts depend on one
    /// another: SEL_PLL_IN takes effect only when EN_PLL_CLKIN is set, and SEL_SYSCLK_IN only when
    /// EN_ANA_CLKIN is set.
    /// </summary>
    public class PLLRegistersToolTips9840
    {
        /// <summary>
        /// The two soft-reset texts split the chip into complementary parts: AO_SOFT_RESET resets
        /// the digital core except the PLL registers, and PLL_SOFT_RESET resets only those
        /// registers.
        /// </summary>
        public string AO_SOFT_RESET_TOOLTIP = "Performs soft reset to digital core except for the PLL REGISTERS.";
        public string PLL_SOFT_RESET_TOOLTIP = "Performs soft reset to the PLL REGISTERS only.";
        public string PLL_BYP_TOOLTIP = "PLL bypass mode.";
        /// <summary>
        /// Both clock selectors map 2'd0 to 2'd2 to the same sources, XTAL, MCLK and ACLK. They
        /// differ only at 2'd3, which is BCK for the PLL input and reserved for the system clock.
        /// </summary>
        public string SEL_PLL_IN_TOOLTIP = "Selects PLL input clock source when EN_PLL_CLKIN is set. \n2'd0: XTAL (default) \n2'd1: MCLK \n2'd2: ACLK \n2'd3: BCK";
        public string EN_PLL_CLKIN_TOOLTIP = "Allows SEL_PLL_IN to seleect PLL input clocks. RC clock must be disabled when this bit is set. \n1'b0: Disables SELL_PLL_IN (default) \n1'b1: Enables SEL_PLL_IN";
        public string SEL_SYSCLK_IN_TOOLTIP = "Selects digital core and ADC clock source when EN_ANA_CLKIN is set. \n2'd0: XTAL (default) \n2'd1: MCLK \n2'd2: ACLK \n2'd3: Reserved";
        public string EN_ANA_CLKIN_TOOLTIP = "Enables clock outputs to the digital core and ADC. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string DVDD_SHUNTB_TOOLTIP = "Enables digital regulator output shunt to ground (10k). Active low.";
        public string SEL_1V_DREG_TOOLTIP = "Sets digital regulator output voltage to 1V";
        public string PLL_TEST_EN_TOOLTIP = "Enables PLL clock test mode, the signal is present at ACLK pin. Active high";
        /// <summary>
        /// The divide ratio is 2 raised to the code, so 2'd3 gives 2^3 = 8 and the ADC runs at an
        /// eighth of the full rate.
        /// </summary>
        public string SEL_CLK_DIV_TOOLTIP = "Sets ADC clock rate: \n2'd0: full-rate (Divide by 1) \n2'd1: 1/2 rate (Divide by 2) \n2'd2: 1/4 rate (Divide by 4) \n2'd3: 1/8 rate (Divide by 8)";

        /// <summary>
        /// Codes 000 to 011 step the current by 1u each, so the current is the code plus one;
        /// 3'b111 is listed as 8u, which fits the same rule, and codes 100 to 110 are not listed.
        /// </summary>
        public string PLL_CP_BIAS_SEL_TOOLTIP = "Sets the Charge Pump current: \n3'b000:1u \n3'b001:2u \n3'b010:3u \n3'b011:4u (default) \n3'b111:8u";
        public string PLL_PFD_DELAY_SEL_TOOLTIP = "Sets the PFD delay: \n2b'11:1.5nS (default)  -Fixed to 1.5nS, no other possible cases-";
        public string PLL_VCO_FLIMIT_PD_TOOLTIP = "Disables the VCO’s FMAX-limiting circuit. \n1’b0 (default): Circuit is enabled.";
        /// <summary>
        /// PDB fields such as VCO_PDB and CP_PDB enable their block at 1'b1 and power it down at
        /// 1'b0. This is the reverse of VCO_FLIMIT_PD above, where 1'b0 keeps the circuit enabled.
        /// </summary>
        public string PLL_VCO_PDB_TOOLTIP = "Enables/disables the PLL voltage-controlled oscillator (VCO). \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string PLL_CP_PDB_TOOLTIP = "Enables/disables the PLL charge pump. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string PLL_VCO_BAND_CTRL_TOOLTIP = "Selects the frequency band of the VCO. \n3’b011 (default)";
        public string PLL_VCO_KVCO_CTRL_TOOLTIP = "Selects the kVCO of the VCO. \n3’b010 (default)";
        public string PLL_VCO_IB_AMP_CTRL_TOOLTIP = "Selects the V2I Amplifier's bias current: \n2’b10 (default)";

        public string REF_SEL_1V8_TOOLTIP = "Select RC oscillator regulator voltage level \n1'b0: 1.2V \n1'b1: 1.8V";
        public string PLL_OSCREG_PDB_TOOLTIP = "Power down the OSC regulator: 1'b0  (Disable OSCREG)";
        /// <summary>
        /// Nine bits give codes 0 to 511. Any n from 1 up divides the input clock by n, so 9'd3
        /// divides by 3, while 0 selects test mode instead of a divide.
        /// </summary>
        public string PLL_CLK_IN_DIV_TOOLTIP = "Sets the PLL clock input divider. \n9'd0: Test Mode (default) \n9'd1: Divide by 1 \n9'd2: Divide by 2 \n9'dn: Divide by n";

        /// <summary>
        /// Per this text, a new CLK_FB_DIV value is loaded by writing 1 and then 0 here, so the
        /// divider field below is written before this pulse.
        /// </summary>
        public string PLL_FB_DIV_LOAD_TOOLTIP = "Writes 1 then write 0 to load CLK_FB_DIV.";
        /// <summary>
        /// The ratio is 2^21 / n, where 2^21 is 2097152, so a larger n gives a smaller ratio. For n
        /// = 262144 (2^18) the ratio is 2097152 / 262144 = 8. The field is 20 bits wide, so n runs
        /// from 1 to 1048575, with 0 kept for test mode.
        /// </summary>
        public string PLL_CLK_FB_DIV_TOOLTIP = "Sets the PLL clock feedback divider. \n20'd0: Test Mode (default) \n20'dn: Divide by 2^21/n";

        /// <summary>
        /// These regulator PDB texts use the same polarity as the other PDB fields, with 1'b1
        /// enabling. The BYP fields below instead, when set, pass the supply straight through from
        /// AVDD or DVDD.
        /// </summary>
        public string PLL_REG_PDB_HV_TOOLTIP = "Power Down the regulators. \n1'b1: Enables the PLL HV-regulator \n1'b0: Disables the PLL HV-regulator";
        public string PLL_REG_PDB_1V2_TOOLTIP = "Power Down the regulators. \n1'b1: Enables  the PLL 1V2-regulator \n1'b0: Disable the PLL 1V2-regulator";
        public string PLL_REG_BYP_HV_TOOLTIP = "Bypass mode of the regulators. \n1'b0: Normal Operation \n1'b1: Bypass the PLL HV-regulator \n(the HV-supply of the PLL core is connected to AVDD though pass transistor).";
        public string PLL_REG_BYP_1V2_TOOLTIP = "Bypass mode of the regulators. \n1'b0: Normal Operation \n1'b1: Bypass the PLL 1V2-regulator \n(the 1.2V-supply of PLL core is connected to DVDD though pass transistor).";
        /// <summary>
        /// Each step of the 2-bit code lowers the supply by 0.1V, from 2V at 2'b00 to 1V7 at 2'b11,
        /// so 2'b10 gives the 1V8 default.
        /// </summary>
        public string PLL_VREF_SEL_TOOLTIP = "Sets the high voltage supply of the PLL: \n2'b11:1V7 \n2'b10:1V8 (default) \n2'b01:1V9 \n2'b00:2V";

        public string PLL_LOW_BW_TOOLTIP = "PLL low bandwidth mode.";
        public string PLL_CLK_OUT_DIV_TOOLTIP = "Sets the Output Division (No) of the PLL.";

        /// <summary>
        /// VCO_FLIMIT_CTRL, VCO_FLIMIT_PD and VCO_DIODE_EN all concern the VCO's upper frequency
        /// limit. The diode text below explains that the diode stays disconnected by default so the
        /// FMAX limiter can work.
        /// </summary>
        public string PLL_VCO_FLIMIT_CTRL_TOOLTIP = "Controls the upper-limit on the frequency of the VCO. \n2’b00 (default)";

        public string PLL_DIG_RSTB_TOOLTIP = "Resets the Digital core of the PLL.";
        public string PLL_INT_FB_EN_TOOLTIP = "Not used in the digital (default 0).";
        public string PLL_VCO_DIODE_EN_TOOLTIP = "Enables/disables the diode for upper-limiting for VCO frequency. \nThe diode is disconnected by default, to allow proper functioning of the FMAX-Limiter. \n1’b0 (default): Diode is disconnected. \n1’b1: Diode is connected.";
        /// <summary>
        /// The two reference options are of different kinds: a 7.6uA current from the BGR at 1'b0,
        /// or a 2V8 voltage from the analog regulator at 1'b1.
        /// </summary>
        public string PLL_OSCREG_REF_SEL_TOOLTIP = "Selects current or voltage reference for the OSCREG. \n1'b0: Select 7.6uA current reference from the BGR (default 0) \n1'b1: Select 2V8 voltage reference from the Analog Regulator";
        public string PLL_HV_RC_TOOLTIP = "Oscillator enable, active high \n1'b1 (Enabled)";
    }

    /// <summary>
    /// Tooltips for fields the device reports rather than accepts: status flags, identifiers, GPIO
    /// readback, and per-channel coefficient and peak readback.
    /// </summary>
    public class ReadOnlyRegistersToolTips9840
    {
        public string F4_TOOLTIP = " \n";
        public string F3_TOOLTIP = " \n";
        public string F2_TOOLTIP = " \n";
        public string F1_TOOLTIP = " \n";
        public string MODE_TOOLTIP = " \n";
        public string ADDR2_TOOLTIP = " \n";
        public string ADDR1_TOOLTIP = " \n";

        /// <summary>
        /// These flags report device state: PLL lock, chip and revision identity, and one clip flag
        /// per ADC channel, whose threshold is the CLIP_LEVEL field in each channel class.
        /// </summary>
        public string PLL_LOCKED_TOOLTIP = "PLL locked flag";
        public string CHIP_ID_TOOLTIP = "Chip ID";
        public string REV_ID_TOOLTIP = "Revision ID";
        public string EXP_INPUT_TOOLTIP = "EXP input bits";
        public string CLIP_FLAG_CH4_TOOLTIP = "ADC CH4 clip detection flag";
        public string CLIP_FLAG_CH3_TOOLTIP = "ADC CH3 clip detection flag";
        public string CLIP_FLAG_CH2_TOOLTIP = "ADC CH2 clip detection flag";
        public string CLIP_FLAG_CH1_TOOLTIP = "ADC CH1 clip detection flag";

        public string ADC_RAW_DIS_TOOLTIP = " \n";
        public string MSR_TOOLTIP = " \n";
        public string PROG_F_DIS_TOOLTIP = " \n";
        public string ADD_N_TOOLTIP = " \n";

        public string ASP2_INIT_DONE_TOOLTIP = "ASP2 initialize is done";
        public string ASP1_INIT_DONE_TOOLTIP = "ASP1 initialize is done";
        public string TDM_VALID_TOOLTIP = "TDM valid flag";

        public string ADDR_H_N_TOOLTIP = " \n";

        public string GPIO15_READBACK_TOOLTIP = " \n";
        public string GPIO14_READBACK_TOOLTIP = " \n";
        public string GPIO13_READBACK_TOOLTIP = " \n";
        public string GPIO12_READBACK_TOOLTIP = " \n";
        public string GPIO11_READBACK_TOOLTIP = " \n";
        public string GPIO10_READBACK_TOOLTIP = " \n";
        public string GPIO9_READBACK_TOOLTIP = " \n";
        public string GPIO8_READBACK_TOOLTIP = " \n";
        public string GPIO7_READBACK_TOOLTIP = " \n";
        public string GPIO6_READBACK_TOOLTIP = " \n";
        public string GPIO5_READBACK_TOOLTIP = " \n";
        public string GPIO4_READBACK_TOOLTIP = " \n";
        public string GPIO3_READBACK_TOOLTIP = " \n";
        public string GPIO2_READBACK_TOOLTIP = " \n";
        public string GPIO1_READBACK_TOOLTIP = " \n";

        /// <summary>
        /// Each ADCn pair reads back what the channel classes write or hold. PROG_COEFF_OUT returns
        /// a programmable FIR coefficient, the counterpart of PROG_COEFF_IN, and PEAK returns the
        /// peak detector's stored value, which LOCK_PEAK can freeze for reading.
        /// </summary>
        public string ADC1_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC1_PEAK_TOOLTIP = "Detected peak value readback";

        public string ADC2_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC2_PEAK_TOOLTIP = "Detected peak value readback";

        public string ADC3_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC3_PEAK_TOOLTIP = "Detected peak value readback";

        /// <summary>
        /// The readback pairs are named with one pattern, ADCn_PROG_COEFF_OUT and ADCn_PEAK, with n
        /// from 1 to 4, and all four share the same two texts.
        /// </summary>
        public string ADC4_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC4_PEAK_TOOLTIP = "Detected peak value readback";
    }
}
