/*
 * Holds tooltip text for the control fields of a device's system registers, one public string per
 * field, with no methods or logic. Each string starts with a one-line description and then lists
 * the field's codes and their meanings, one per line, separated by "\n" escapes. Codes are written
 * as Verilog sized literals, and the default code is marked "(default)" where the text gives one.
 * Several strings refer to other fields by their upper-case names, so related fields must be read
 * together: divider count and half-divide, output select and force, and the sync reference chain.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Every member is a public, writable instance field rather than a const or static. Each new
    /// instance therefore gets its own set of fields, set to these literals by the field
    /// initializers, and any holder of an instance can replace a text at run time. The class
    /// declares no constructor and does no validation.
    /// </summary>
    public class SystemRegistersToolTips9840
    {
        /// <summary>
        /// Codes use Verilog literal syntax: width, apostrophe, base letter, value. So 1'b0 is a
        /// one-bit binary 0, 2'd3 is a two-bit decimal 3, and 16'hFF00 is a sixteen-bit hexadecimal
        /// value. The width tells how many codes a field can hold; for example, 2 bits give four
        /// codes, 0 to 3.
        /// </summary>
        public string SOFT_RESET_TOOLTIP = "Performs soft reset to digial \n1'b0: Normal operation \n1'b1: Reset digital";
        /// <summary>
        /// All four codes of this two-bit field are assigned a format, so there is no reserved
        /// value here. Compare OUTPUT2_SEL_TOOLTIP further down, which lists the same four formats
        /// for the second data pin.
        /// </summary>
        public string OUTPUT_SEL_TOOLTIP = "Selects output data format. \n2'd0: I2S output (default) \n2'd1: SPDIF output \n2'd2: TDM output \n2'd3: DSD output";
        /// <summary>
        /// The 4x and 2x mode texts each name a sample rate. MASTER_BCK_DIV1_TOOLTIP below mentions
        /// both flags as exceptions to its bit-clock limit, so wording changes here may need
        /// matching changes there.
        /// </summary>
        public string ENABLE_4X_MODE_TOOLTIP = "Enables 4x mode for 1.5MHz sample rate. \n1'b0: 4x mode disabled (default) \n1'b1: 4x mode enabled";
        public string ENABLE_2X_MODE_TOOLTIP = "Enables 2x mode for 768k sample rate. \n1'b0: 2x mode disabled (default) \n1'b1: 2x mode enabled";
        public string TWO_CH_MODE_TOOLTIP = "Enables ADC two channel mode. ADC Channeel 3 is mixed into ADC Channel 1. \nADC Channel 4 is mixed into Channel 2. \n1'b0: Two channel mode disabled (default) \n1'b1: Two channel mode enabled";
        /// <summary>
        /// The text sets a precedence between two flags: when both MONO_MODE and TWO_CH_MODE are
        /// set, Ch1 follows mono mode, which mixes all four channels into it. The two-channel text
        /// above describes Ch3 into Ch1 and Ch4 into Ch2.
        /// </summary>
        public string MONO_MODE_TOOLTIP = "Enables mono mode. All 4 channel data is mixed into Ch1. \nFor Ch1, mono mode has higher priority than two channel mode. \n1'b0: Mono mode disabled (default) \n1'b1: Mono mode enabled";
        public string BIST_MODE_TOOLTIP = "Configures the built-in self-test modules";
        /// <summary>
        /// Per-channel fields are declared from Ch4 down to Ch1, and the four texts differ only in
        /// the channel number. An edit to one wording usually has to be repeated in the three
        /// siblings to keep them consistent. The same pattern holds for the decimation-clock,
        /// sample-clock-invert, DSD-clock, mapping and interrupt groups below.
        /// </summary>
        public string ENABLE_DATA_IN_CH4_TOOLTIP = "Enables Ch4 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH3_TOOLTIP = "Enables Ch3 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH2_TOOLTIP = "Enables Ch2 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH1_TOOLTIP = "Enables Ch1 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        /// <summary>
        /// These are the decimation-path clock enables, as opposed to the data-input clock enables
        /// above. In the text, the data-input clock sits before decimation and feeds data mixing.
        /// </summary>
        public string ENABLE_ADC_CH4_TOOLTIP = "Enables ADC Ch4 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_ADC_CH3_TOOLTIP = "Enables ADC Ch3 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_ADC_CH2_TOOLTIP = "Enables ADC Ch2 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string ENABLE_ADC_CH1_TOOLTIP = "Enables ADC Ch1 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
        public string DISABLE_ALWAYS_ON_SPI_TOOLTIP = " \n";
        public string LOCK_PLL_REG_TOOLTIP = " \n";
        /// <summary>
        /// Half-divide is paired with SELECT_ADC_NUM. With SELECT_ADC_NUM = 2, the divisor is 2 + 1
        /// = 3; setting this bit gives 3 / 2 = 1.5. The note limits it to odd divisors: with
        /// SELECT_ADC_NUM = 3, the divisor is 4, and the text does not offer 2 this way.
        /// </summary>
        public string SELECT_ADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_ADC_NUM + 1 (default) \n1'b1: Divide by half of SELECT_ADC_NUM + 1 \nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// This is a five-bit field where the divisor is the code plus one, so codes 0 to 31 give
        /// SYS_CLK divided by 1 to 32. Only the end points and code 1 are listed. The codes in
        /// between follow the same rule; for example, 5'd9 divides by 10.
        /// </summary>
        public string SELECT_ADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_ADC (SYS_CLK/divide_value). \n5'd0: Whole number divide value + 1 = 1 \n5'd1: Whole number divide value + 1 = 2 \n5'd31: Whole number divide value + 1 = 32";
        public string OUTPUT2_SEL_TOOLTIP = "Selects DATA2 output (GPIO4) when \"FORCE_OUTPUT2\" is set. \n2'd0: I2S (default) \n2'd1: SPDIF \n2'd2: TDM \n2'd3:  DSD";
        /// <summary>
        /// FORCE_OUTPUT2 chooses which select field drives the DATA2 pin. When it is 0, GPIO4
        /// follows OUTPUT_SEL like the main output; when it is 1, it follows OUTPUT2_SEL, whose
        /// four codes match OUTPUT_SEL.
        /// </summary>
        public string FORCE_OUTPUT2_TOOLTIP = "Forces DATA2 output (GPIO4) to output from a different source, controlled by \"OUTPUT2_SEL\". \n1'b0: Use \"OUTPUT_SEL\" (default) \n1'b1: Use \"OUTPUT2_SEL\"";
        /// <summary>
        /// The text ties this bit to the per-channel sample-clock inversions below. It applies only
        /// when the four channels use different CLK_SAMPLE1 edges, and it keeps them in phase.
        /// </summary>
        public string INVERT_FIRST_CLK_SAMPLE2_TOOLTIP = "Firstly, use neg edge of CLK_SAMPLE2 to sample adc_data_r1. \nOnly used when different CLK_SAMPLE1 edges are used for the 4ch to ensure phase alignment. \n1'b0: Use pos edge of CLK_SAMPLE2 to sample adc_data_r1 (default) \n1'b1: Use neg edge of CLK_SAMPLE2 to sample adc_data_r1";
        public string SELECT_IADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_IADC_NUM + 1 (default) \n1'b1: Divide by half of SELECT_IADC_NUM + 1 \nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// This is a three-bit divisor code, so the divisor runs from 1 to 8. Worked example: code
        /// 3'd1 gives a divisor of 2, and a 48M SYS_CLK gives a 24M CLK_IADC. That is exactly the
        /// pairing PHASE_CLK_IADC_TOOLTIP requires.
        /// </summary>
        public string SELECT_IADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_IADC (SYS_CLK/divide_value). \n3'd0: Whole number divide value + 1 = 1 (default) \n3'd1: Whole number divide value + 1 = 2 \n3'd7: Whole number divide value + 1 = 8";
        /// <summary>
        /// This bit picks between a manual phase, taken from PHASE_CLK_IADC, and automatic tuning.
        /// The automatic tuning runs only if AUTO_CLK_IADC_PHASE_SYNC near the end of the class is
        /// also set, so three fields combine here.
        /// </summary>
        public string FORCE_PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC by PHASE_CLK_IADC. \n1'b0: Auto phase tuning if AUTO_CLK_IADC_PHASE_SYNC is set (default) \n1'b1: Sets phase by PHASE_CLK_IADC";
        /// <summary>
        /// Only codes 0 and 1 are defined, and the rest of the three-bit range is reserved. The
        /// field applies only to the 48M-to-24M clock pairing named in the text.
        /// </summary>
        public string PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC relative to SYS_CLK when FORCE_PHASE_CLK_IADC is set. \nFor 48M SYS_CLK and 24M CLK_IADC only. \n3'd0: Phase 0 (default) \n3'd1: Phase 1 \nothers: Reserved";
        public string INVERT_SAMPLE_CLOCK_CH4_TOOLTIP = "Inverts ADC Ch4 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";
        public string INVERT_SAMPLE_CLOCK_CH3_TOOLTIP = "Inverts ADC Ch3 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";
        public string INVERT_SAMPLE_CLOCK_CH2_TOOLTIP = "Inverts ADC Ch2 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";
        public string INVERT_SAMPLE_CLOCK_CH1_TOOLTIP = "Inverts ADC Ch1 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";
        /// <summary>
        /// This is a two-bit count with divisor = code + 1, from 1 to 4. The text warns that any
        /// divisor above 1 gives an uneven duty cycle, which is why RAW_DATA_CLK_DIV2 follows.
        /// </summary>
        public string SELECT_RAW_DATA_NUM_TOOLTIP = "Whole number divide value + 1 for raw data clock (SYS_CLK/divide_value). \nWhen SELECT_RAW_DATA_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. \n2'd0: Whole number divide value + 1 = 1 (default) \n2'd1: Whole number divide value + 1 = 2 \n2'd2: Whole number divide value + 1 = 3 \n2'd3: Whole number divide value + 1 = 4";
        /// <summary>
        /// The extra divide by 2 comes after the count divider. Worked example: with
        /// SELECT_RAW_DATA_NUM = 2, SYS_CLK is divided by 3 and then by 2, a total of 6, with a 50%
        /// duty cycle.
        /// </summary>
        public string RAW_DATA_CLK_DIV2_TOOLTIP = "Further divides the raw data clock by 2 \n(after divided by SELECT_RAW_DATA_NUM+1) to create a 50% duty cycle raw data clock. \n1'b0: No divide (default) \n1'b1: Further divides the raw data clock by 2";
        /// <summary>
        /// In DDR mode, data is valid on both clock edges, so a given raw data clock carries twice
        /// the bits per cycle compared with positive-edge-only output.
        /// </summary>
        public string RAW_DATA_DDR_TOOLTIP = "Enables raw data double-data-rate (DDR) output. \nIn the DDR mode, raw data is valid on both pos/neg edges of raw data clock. \nOtherwise, raw data is valid only on positive edge of raw data clock. \n1'b0: Double-data-rate disabled (default) \n1'b1: Double-data-rate enabled";
        public string ENABLE_RAW_DATA_CLK_TOOLTIP = "Enables raw data clock. \n1'b0: Raw data clock disabled (default) \n1'b1: Raw data clock enabled";
        public string ENABLE_SPDIF_CLK_TOOLTIP = "Enables SPDIF encoding clock. \n1'b0: SPDIF clock disabled (default) \n1'b1: SPDIF clock enabled";
        /// <summary>
        /// The text says that with this bit set, DSD clock edge detection on SYS_CLK is skipped
        /// when running at DSD1024.
        /// </summary>
        public string DSD_1024_TOOLTIP = "Skips DSD clock edge detection when DSD1024. \n1'b0: Detects DSD clock edge using SYS_CLK (default) \n1'b1: Skips detection";
        public string DSD_PHASED_MODE_TOOLTIP = "Enables DSD phased mode. \n1'b0: Disabled (default) \n1'b1: Enabled";
        /// <summary>
        /// This mirrors RAW_DATA_DDR_TOOLTIP for the DSD clock. Unlike most entries, the string
        /// ends without a code list or default.
        /// </summary>
        public string DSD_DDR_TOOLTIP = "Enables DSD double-data-rate (DDR) output. \nIn the DDR mode, DSD data is valid on both pos/neg edges of DSD clock. \nOtherwise, DSD data is valid only on positive edge of DSD clock.";
        public string DSD_MASTER_MODE_TOOLTIP = "Enables DSD master mode and generates DSD clock. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string ENABLE_DSD_CLK_CH4_TOOLTIP = "Enables Ch4 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";
        public string ENABLE_DSD_CLK_CH3_TOOLTIP = "Enables Ch3 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";
        public string ENABLE_DSD_CLK_CH2_TOOLTIP = "Enables Ch2 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";
        public string ENABLE_DSD_CLK_CH1_TOOLTIP = "Enables Ch1 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";
        /// <summary>
        /// Each step of the code halves WS once more, so the scale is 2 to the power of the code.
        /// Codes 1 to 4 give 2, 4, 8 and 16. Codes 5 to 7 of the three-bit field are reserved. A
        /// lower WS rate with a fixed BCK leaves more TDM slots per frame.
        /// </summary>
        public string MASTER_WS_SCALE_TOOLTIP = "In I2S/TDM master mode, tunes master BCK/WS ratio by scaling master WS. \nIt allows more TDM slots in a fixed frame. \n3'd0: No scale (default) \n3'd1: Scale down WS by 2 \n3'd2: Scale down WS by 4 \n3'd3: Scale down WS by 8 \n3'd4: Scale down WS by 16 \nothers: Reserved";
        public string DSD_CLK_DIV2_TOOLTIP = "Further divides the DSD clock by 2 (after divided by SELECT_DSD_NUM+1) to create a \n50% duty cycle DSD clock. \n1'b0: No divide (default) \n1'b1: Further divides the DSD clock by 2";
        /// <summary>
        /// This is a four-bit count with divisor = code + 1, up to 16. Combined with DSD_CLK_DIV2,
        /// the largest total divide is 16 × 2 = 32 of SYS_CLK, and it then has a 50% duty cycle.
        /// </summary>
        public string SELECT_DSD_NUM_TOOLTIP = "Whole number divide value + 1 for DSD clock (SYS_CLK/divide_value). \nWhen SELECT_DSD_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. \n4'd0: Whole number divide value + 1 = 1 (default) \n4'd1: Whole number divide value + 1 = 2 \n4'd15: Whole number divide value + 1 = 16";
        /// <summary>
        /// When this bit is clear, BCK is at most half the master encoding clock. The 2x and 4x
        /// modes are the stated exceptions. When it is set, BCK equals the encoding clock.
        /// </summary>
        public string MASTER_BCK_DIV1_TOOLTIP = "When enabled, master BCK is I2S/TDM master encoding clock. \nOtherwise, BCK is less than or equal to (I2S/TDM master encoding clock)/2 \n(unless when ENABLE_2X_MODE or ENABLE_4X_MODE is set). \n1'b0: BCK is not I2S/TDM master encoding clock (default) \n1'b1: BCK is I2S/TDM master encoding clock";
        public string MASTER_WS_IDLE_TOOLTIP = "Sets the value of master WS when WS is idle. \n1'b0: WS is 0 when idle (default) \n1'b1: WS is 1 when idle";
        /// <summary>
        /// Only two codes are defined: 2'd0 for 32 bits and 2'd2 for 16 bits. Codes 1 and 3 are
        /// reserved, so a two-bit value here is not simply a count.
        /// </summary>
        public string MASTER_FRAME_LENGTH_TOOLTIP = "Selects the bit length in each I2S/TDM channel in master mode. \n2'd0: 32 bit (default) \n2'd2: 16 bit \nothers: Reserved";
        /// <summary>
        /// In pulse mode, WS is high for one BCK cycle per frame instead of half the frame.
        /// </summary>
        public string MASTER_WS_PULSE_MODE_TOOLTIP = "When enabled, master WS is a pulse signal instead of a 50% duty cycle signal. \nThe pulse width is 1 BCK cycle. \n1'b0: 50% duty cycle WS signal (default) \n1'b1: Pulse WS signal";
        public string MASTER_BCK_INVERT_TOOLTIP = "Inverts master BCK. \n1'b0: Non-inverted (default) \n1'b1: Inverted";
        public string MASTER_WS_INVERT_TOOLTIP = "Inverts master WS. \n1'b0: Non-inverted (default) \n1'b1: Inverted";
        public string MASTER_MODE_ENABLE_TOOLTIP = "Enables I2S/TDM master mode and generates master BCK and master WS. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string SELECT_I2S_TDM_HALF_TOOLTIP = "1'b0: Divide by SELECT_I2S_TDM_NUM + 1 (default) \n1'b1: Divide by half of SELECT_I2S_TDM_NUM + 1 \nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// The largest divisor field: seven bits, divisor = code + 1, from 1 to 128. The
        /// half-divide bit above works on this value by the same odd-divisor rule as the ADC and
        /// IADC dividers.
        /// </summary>
        public string SELECT_I2S_TDM_NUM_TOOLTIP = "Whole number divide value + 1 for I2S/TDM master encoding clock (SYS_CLK/divide_value). \n7'd0: Whole number divide value + 1 = 1 (default) \n7'd1: Whole number divide value + 1 = 2 \n7'd127: Whole number divide value + 1 = 128";
        /// <summary>
        /// This is a five-bit position counted from the frame start; all 32 values are valid.
        /// </summary>
        public string TDM_BIT_DELAY_TOOLTIP = "Indicates the MSB-2 position of the data from the frame start. \nValid from 5'd0 to 5'd31";
        /// <summary>
        /// The default here is 1 (negative edge), unlike most single-bit fields in the class, whose
        /// default is 0.
        /// </summary>
        public string TDM_VALID_EDGE_TOOLTIP = "Sets on which WS edge the frame starts. \n1'b0: Frame starts on posedge of WS \n1'b1: Frame starts on negedge of WS (default)";
        public string TDM_LJ_TOOLTIP = "Sets left-justified mode. \n1'b0: No left-justified (default) \n1'b1: Left-justified";
        /// <summary>
        /// Also defaults to enabled, so the I2S/TDM encoding clock runs unless cleared.
        /// </summary>
        public string ENABLE_TDM_CLK_TOOLTIP = "Enables I2S/TDM encoding clock. \n1'b0: I2S/TDM clock disabled \n1'b1: I2S/TDM clock enabled (default)";
        /// <summary>
        /// When set, TDM data can spread from GPIO3 alone onto GPIO3 to GPIO6. That matches the
        /// four data lines the TDM_LINE_SEL fields below can choose from.
        /// </summary>
        public string TDM_1024_TOOLTIP = "Allows GPIO 4,5,6 to output TDM ADC data \n1'b0: Disabled (default), TDM data uses GPIO3 \n1'b1: Enabled, allows TDm data on GPIO3-6";
        /// <summary>
        /// Cascade mode takes GPIO4 as an input, while the TDM_1024 and line-select texts use GPIO4
        /// as a data output. The texts place both roles on GPIO4.
        /// </summary>
        public string TDM_CASCADE_TOOLTIP = "Enables TDM cascade mode. In TDM cascade mode, GPIO4 is used as the cascade data input. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string TDM_LENGTH_TOOLTIP = "Sets data length in each channel. \n1'b0: 32 bits (default) \n1'b1: 16 bits";
        /// <summary>
        /// The channel count is code + 1, so five bits cover 1 to 32 channels. The default code 1
        /// gives two channels.
        /// </summary>
        public string TDM_CH_NUM_TOOLTIP = "Sets number of channels in each frame. \n5'd0: 1 channel \n5'd1: 2 channels (default) \n5'd31: 32 channels";
        public string TDM_DOUBLE_RATE_TOOLTIP = "Enables TDM double data rate mode. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string TDM_LINE_SEL_CH1_TOOLTIP = "Selects ADC CH1 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
        /// <summary>
        /// The slot is code + 1, from 1 to 32. The default texts differ by channel: Ch1 defaults to
        /// slot 1 and Ch2 to slot 2, and no default is marked for Ch3 or Ch4.
        /// </summary>
        public string TDM_SLOT_SEL_CH1_TOOLTIP = "Selects which TDM channel slot is filled by ADC CH1 data. \n5'd0: Slot 1 (default) \n5'd1: Slot 2 \n5'd31: Slot 32";
        public string TDM_LINE_SEL_CH2_TOOLTIP = "Selects ADC CH2 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
        public string TDM_SLOT_SEL_CH2_TOOLTIP = "Selects which TDM channel slot is filled by ADC CH2 data. \n5'd0: Slot 1 \n5'd1: Slot 2 (default) \n5'd31: Slot 32";
        public string TDM_LINE_SEL_CH3_TOOLTIP = "Selects ADC CH3 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
        public string TDM_SLOT_SEL_CH3_TOOLTIP = "Selects which TDM channel slot is filled by ADC CH3 data. \n5'd0: Slot 1 \n5'd1: Slot 2 \n5'd31: Slot 32";
        public string TDM_LINE_SEL_CH4_TOOLTIP = "Selects ADC CH4 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
        public string TDM_SLOT_SEL_CH4_TOOLTIP = "Selects which TDM channel slot is filled by ADC CH4 data. \n5'd0: Slot 1 \n5'd1: Slot 2 \n5'd31: Slot 32";
        /// <summary>
        /// The divide by 2 acts on the mixed difference. It is independent of the mix enable flags
        /// below, which decide whether mixing happens at all.
        /// </summary>
        public string RAW_DATA_MIX_DIV2_CH2_4_TOOLTIP = "Divides the mixed Ch4-Ch2 raw data by 2. \n1'b0: No divide (default) \n1'b1: Divides by 2";
        public string RAW_DATA_MIX_DIV2_CH1_3_TOOLTIP = "Divides the mixed Ch3-Ch1 raw data by 2. \n1'b0: No divide (default) \n1'b1: Divides by 2";
        /// <summary>
        /// The mix is a difference, Ch4 minus Ch2. NEG_RAW_DATA_SUB_CH2 below flips Ch2's sign
        /// first, so enabling both turns the result into Ch4 plus Ch2.
        /// </summary>
        public string ENABLE_RAW_DATA_MIX_CH2_4_TOOLTIP = "Enables Ch2 and Ch4 raw data mixing. Mixed data = Ch4-Ch2. \n1'b0: No mix (default) \n1'b1: Enables mixing";
        public string ENABLE_RAW_DATA_MIX_CH1_3_TOOLTIP = "Enables Ch1 and Ch3 raw data mixing. Mixed data = Ch3-Ch1. \n1'b0: No mix (default) \n1'b1: Enables mixing";
        public string NEG_RAW_DATA_SUB_CH2_TOOLTIP = "Negates ADC Ch2 raw data for Ch4-Ch2 raw data mixing. \n1'b0: No negation (default) \n1'b1: Negates Ch2 raw data";
        /// <summary>
        /// This is the Ch1 counterpart of the negation above. Combined with the Ch3-Ch1 mix, it
        /// makes the result a sum.
        /// </summary>
        public string NEG_RAW_DATA_SUB_CH1_TOOLTIP = "Negates ADC Ch1 raw data for Ch3-Ch1 raw data mixing. \n1'b0: No negation (default) \n1'b1: Negates Ch1 raw data";
        /// <summary>
        /// Each mapping field picks one of four analog inputs. The defaults are the identity
        /// mapping, where each channel reads its own input; swapping two channels means changing
        /// two fields.
        /// </summary>
        public string RAW_DATA_MAPPING_CH4_TOOLTIP = "Re-maps Ch4 data from 1 of the 4 analog ADC data inputs. \n2'd0: Ch4 data is from analog ADC Ch1 \n2'd1: Ch4 data is from analog ADC Ch2 \n2'd2: Ch4 data is from analog ADC Ch3 \n2'd3: Ch4 data is from analog ADC Ch4 (default)";
        public string RAW_DATA_MAPPING_CH3_TOOLTIP = "Re-maps Ch3 data from 1 of the 4 analog ADC data inputs. \n2'd0: Ch3 data is from analog ADC Ch1 \n2'd1: Ch3 data is from analog ADC Ch2 \n2'd2: Ch3 data is from analog ADC Ch3 (default) \n2'd3: Ch3 data is from analog ADC Ch4";
        public string RAW_DATA_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 data from 1 of the 4 analog ADC data inputs. \n2'd0: Ch2 data is from analog ADC Ch1 \n2'd1: Ch2 data is from analog ADC Ch2 (default) \n2'd2: Ch2 data is from analog ADC Ch3 \n2'd3: Ch2 data is from analog ADC Ch4";
        public string RAW_DATA_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 data from 1 of the 4 analog ADC data inputs. \n2'd0: Ch1 data is from analog ADC Ch1 (default) \n2'd1: Ch1 data is from analog ADC Ch2 \n2'd2: Ch1 data is from analog ADC Ch3 \n2'd3: Ch1 data is from analog ADC Ch4";
        /// <summary>
        /// The same code picks either a decimation path or an ASP output; the text says ASP outputs
        /// are the source when ASP is enabled. The defaults are again identity.
        /// </summary>
        public string OUTPUT_MAPPING_CH4_TOOLTIP = "Re-maps Ch4 PCM data output from 1 of the 4 ADC decimation paths or ASP \noutputs (when ASP is enabled). \n2'd0: Ch4 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 \n2'd1: Ch4 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 \n2'd2: Ch4 PCM data output is from ADC decimation path Ch3 or ASP output Ch3 \n2'd3: Ch4 PCM data output is from ADC decimation path Ch4 or ASP output Ch4 (default)";
        public string OUTPUT_MAPPING_CH3_TOOLTIP = "Re-maps Ch3 PCM data output from 1 of the 4 ADC decimation paths or \nASP outputs (when ASP is enabled). \n2'd0: Ch3 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 \n2'd1: Ch3 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 \n2'd2: Ch3 PCM data output is from ADC decimation path Ch3 or ASP output Ch3 (default) \n2'd3: Ch3 PCM data output is from ADC decimation path Ch4 or ASP output Ch4";
        public string OUTPUT_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 PCM data output from 1 of the 4 ADC decimation paths or \nASP outputs (when ASP is enabled). \n2'd0: Ch2 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 \n2'd1: Ch2 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 (default) \n2'd2: Ch2 PCM data output is from ADC decimation path Ch3 or ASP output Ch3 \n2'd3: Ch2 PCM data output is from ADC decimation path Ch4 or ASP output Ch4";
        public string OUTPUT_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 PCM data output from 1 of the 4 ADC decimation paths or \nASP outputs (when ASP is enabled). \n2'd0: Ch1 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 (default) \n2'd1: Ch1 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 \n2'd2: Ch1 PCM data output is from ADC decimation path Ch3 or ASP output Ch3 \n2'd3: Ch1 PCM data output is from ADC decimation path Ch4 or ASP output Ch4";
        /// <summary>
        /// The DSD mapping has no ASP option; it only chooses among decimation paths. The defaults
        /// are identity.
        /// </summary>
        public string DSD_MAPPING_CH4_TOOLTIP = "Re-maps Ch4 DSD data output from 1 of the 4 ADC decimation paths. \n2'd0: Ch4 DSD data output is from ADC decimation path Ch1 \n2'd1: Ch4 DSD data output is from ADC decimation path Ch2 \n2'd2: Ch4 DSD data output is from ADC decimation path Ch3 \n2'd3: Ch4 DSD data output is from ADC decimation path Ch4 (default)";
        public string DSD_MAPPING_CH3_TOOLTIP = "Re-maps Ch3 DSD data output from 1 of the 4 ADC decimation paths. \n2'd0: Ch3 DSD data output is from ADC decimation path Ch1 \n2'd1: Ch3 DSD data output is from ADC decimation path Ch2 \n2'd2: Ch3 DSD data output is from ADC decimation path Ch3 (default) \n2'd3: Ch3 DSD data output is from ADC decimation path Ch4";
        public string DSD_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 DSD data output from 1 of the 4 ADC decimation paths. \n2'd0: Ch2 DSD data output is from ADC decimation path Ch1 \n2'd1: Ch2 DSD data output is from ADC decimation path Ch2 (default) \n2'd2: Ch2 DSD data output is from ADC decimation path Ch3 \n2'd3: Ch2 DSD data output is from ADC decimation path Ch4";
        public string DSD_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 DSD data output from 1 of the 4 ADC decimation paths. \n2'd0: Ch1 DSD data output is from ADC decimation path Ch1 (default) \n2'd1: Ch1 DSD data output is from ADC decimation path Ch2 \n2'd2: Ch1 DSD data output is from ADC decimation path Ch3 \n2'd3: Ch1 DSD data output is from ADC decimation path Ch4";
        /// <summary>
        /// The dither level is 16 + code bits for codes 0 to 15. Every code from 16 up means 32
        /// bits with TPDF dither off, which is the default.
        /// </summary>
        public string DITHER_SCALE_TOOLTIP = "TPDF dither level: \n5'd0: 16 bits \n5'd1: 17 bits \n5'd2: 18 bits \n5'd3: 19 bits \n5'd4: 20 bits \n5'd5: 21 bits \n5'd6: 22 bits \n5'd7: 23 bits \n5'd8: 24 bits \n5'd9: 25 bits \n5'd10: 26 bits \n5'd11: 27 bits \n5'd12: 28 bits \n5'd13: 29 bits \n5'd14: 30 bits \n5'd15: 31 bits \n>= 5'd16: 32 bits (TPDF dither disabled) (default)";
        /// <summary>
        /// Each extra leading 1 bit in the 16-bit mask keeps one more bit: precision is 16 + the
        /// number of leading ones. Example: 16'hF000 has four leading ones, giving 20 bits, and
        /// 16'hFFFF keeps all 32. Any pattern whose ones are not contiguous from the top is
        /// reserved.
        /// </summary>
        public string DITHER_MASK_TOOLTIP = "Mask off the LSB's of PCM data output. \n16'h0000 => Quantized to 16 bits \n16'h8000 => Quantized to 17 bits \n16'hC000 => Quantized to18 bits \n16'hE000 => Quantized to 19 bits \n16'hF000 => Quantized to 20 bits \n16'hF800 => Quantized to 21 bits \n16'hFC00 => Quantized to 22 bits \n16'hFE00 => Quantized to 23 bits \n16'hFF00 => Quantized to 24 bits \n16'hFF80 => Quantized to 25 bits \n16'hFFC0 => Quantized to 26 bits \n16'hFFE0 => Quantized to 27 bits \n16'hFFF0 => Quantized to 28 bits \n16'hFFF8 => Quantized to 29 bits \n16'hFFFC => Quantized to 30 bits \n16'hFFFE => Quantized to 31 bits \n16'hFFFF => Quantized to 32 bits (default) \nothers: Reserved";
        /// <summary>
        /// This chooses the DSD sync source between two GPIOs. AUTO_DSD_PHASE_SYNC_TOOLTIP near the
        /// end refers back to this bit, which overrides it.
        /// </summary>
        public string DSD_SYNC_TO_1FS_TOOLTIP = "In DSD mode, when enabled, DSD logic is sync to an 1FS signal input from GPIO2. \nWhen not enabled, DSD logic is sync to DSD clock input from GPIO1. \n1'b0: DSD logic is sync to DSD clock input from GPIO1 (default) \n1'b1: DSD logic is sync to 1FS signal input from GPIO2";
        /// <summary>
        /// Valid from 0 to 127. The text adds an explicit recommended value of 7'd10 after a blank
        /// line, created by the double "\n".
        /// </summary>
        public string FS_PHASE_TOOLTIP = "Controls phase of the generated FS signals. \nValid from 7'd0 to 7'd127 \n\nNote: Should be set to 7'd10 for phase alignment";
        public string ADD_N_REG_TOOLTIP = "Performance limitation dither. Check bonding/metal options F3 and F4.";
        public string EXP_ZEROS_INT_TOOLTIP = "Configurable outputs. All 0 by default.";
        public string SEL_3V_OSCREG_TOOLTIP = "Select RC oscillator regulator input supply voltage \n1'b0: AVDD \n1'b1: AVCC";
        /// <summary>
        /// Only five patterns are listed, from all ones for the highest frequency to all zeros,
        /// which shuts the oscillator down. Other four-bit patterns have no stated meaning.
        /// </summary>
        public string FSEL_LVOSC_TOOLTIP = "Select the LV RC oscillator frequency \n4'b1111: 2MHz \n4'b1110: 1.5MHz \n4'b1100: 1MHz \n4'b1000: 500kHz \n4'b0000: Shuts down the RC oscilllator";
        public string GPIO11_OUTPUT_SEL_TOOLTIP = "Set GPIO11 output: \n1'b0: General GPIO function \n1'b1: PLL_LOCK interruption";
        public string EXP_ONES_INT_TOOLTIP = "Configurable outputs. All 1 by default.";
        /// <summary>
        /// Each channel has a clear bit and a mask bit. Writing 1 clears that channel's clip
        /// interrupt; 0 leaves an asserted, unmasked interrupt held.
        /// </summary>
        public string INTERRUPT_CLEAR_CH4_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch4 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
        public string INTERRUPT_CLEAR_CH3_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch3 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
        public string INTERRUPT_CLEAR_CH2_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch2 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
        public string INTERRUPT_CLEAR_CH1_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch1 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
        /// <summary>
        /// Mask polarity is inverted from the usual reading: 0 masks the interrupt and is the
        /// default, while 1 lets it be held. So a clip interrupt stays masked until its mask bit is
        /// set to 1.
        /// </summary>
        public string INTERRUPT_MASK_CH4_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch4 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";
        public string INTERRUPT_MASK_CH3_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch3 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";
        public string INTERRUPT_MASK_CH2_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch2 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";
        public string INTERRUPT_MASK_CH1_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch1 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";
        public string SPDIF_CS_TOOLTIP = "Configures SPDIF sub-code bits.";
        /// <summary>
        /// This sets the edge of whatever reference the auto-sync chain below selects; the default
        /// is the negative edge.
        /// </summary>
        public string SYNC_POSEDGE_FRAME_TOOLTIP = "Selects the logic is sync to which edge of the sync reference signal. \n1'b0: Sync to negative edge of the sync reference (default) \n1'b1: Sync to positive edge of the sync reference";
        public string DISABLE_SYNC_REF_TOOLTIP = "Disables the sync reference. \n1'b0: Sync reference enabled (default) \n1'b1: Sync reference disabled";
        /// <summary>
        /// A forced re-sync, separate from AUTO_FIR_SYNC, which lets the FIR follow the reference
        /// on its own.
        /// </summary>
        public string FORCE_FIR_SYNC_TOOLTIP = "Forces FIR to re-sync to the reference. \n1'b0: No force (default) \n1'b1: Forces FIR to re-sync";
        public string DSD_DITHER_SCALE_TOOLTIP = "DSD noise shaped dither scale.";
        /// <summary>
        /// This is the only auto-sync bit in this group whose default is disabled.
        /// </summary>
        public string AUTO_ADC_CLKDIV_SYNC_TOOLTIP = "When enabled, the analog ADC clock divider is only allowed to change synchronously to the reference. \n1'b0: Auto sync disabled (default) \n1'b1: Auto sync enabled";
        public string AUTO_CLK_IADC_PHASE_SYNC_TOOLTIP = "Allows phase of CLK_IADC to be tuned automatically according to ADC input data. \nOnly used when SYS_CLK is faster than CLK_IADC. \n1'b0: CLK_IADC phase tuning disabled (default) \n1'b1: Auto CLK_IADC phase tuning";
        /// <summary>
        /// The texts form a priority chain for the sync reference. DSD_SYNC_TO_1FS beats the DSD
        /// clock from GPIO1, and AUTO_DSD_PHASE_SYNC beats WS from GPIO2. For example, with both
        /// auto flags set and the 1FS bit clear, the DSD clock is the reference.
        /// </summary>
        public string AUTO_DSD_PHASE_SYNC_TOOLTIP = "Uses DSD clock input from GPIO1 as the sync reference, unless DSD_SYNC_TO_1FS is set. \n1'b0: DSD clock is not the sync reference (default) \n1'b1: DSD clock is the sync reference, unless DSD_SYNC_TO_1FS is set";
        /// <summary>
        /// WS is the default reference because this bit defaults to 1 and AUTO_DSD_PHASE_SYNC
        /// defaults to 0.
        /// </summary>
        public string AUTO_WS_PHASE_SYNC_TOOLTIP = "Uses WS input from GPIO2 as the sync reference, if AUTO_DSD_PHASE_SYNC is not set. \n1'b0: WS is not the sync reference \n1'b1: WS is the sync reference, if AUTO_DSD_PHASE_SYNC is not set (default)";
        /// <summary>
        /// This and the three following auto-sync fields all default to enabled.
        /// </summary>
        public string AUTO_ICG_EN_SYNC_TOOLTIP = "When enabled, the clock dividers and ADC enables are only allowed to \nchange synchronously to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
        public string AUTO_ICG_SYNC_TOOLTIP = "Allows programmable clock dividers to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
        public string AUTO_FIR_SYNC_TOOLTIP = "Allows FIR to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
        /// <summary>
        /// FS signal sync pairs with FS_PHASE above, which sets the phase of the generated FS
        /// signals.
        /// </summary>
        public string AUTO_FS_SYNC_TOOLTIP = "Allows FS signals to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
    }
}
