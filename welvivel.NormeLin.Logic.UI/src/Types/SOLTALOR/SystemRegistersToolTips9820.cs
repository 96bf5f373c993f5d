/*
 * Supplies the hover text for one page of system, clock, output and sync register controls: each
 * public string field holds the help text for one register bit field, and the comment above each
 * group names the register and its hex address. There are no methods and no shared logic, and the
 * values come from field initializers when an instance is built. None of the fields is readonly or
 * const, so any of them can be reassigned later. The text writes field values as Verilog-style
 * sized literals such as 1'b0, 5'd31 or 16'hFF00, and splits each tooltip into lines with embedded
 * \n breaks.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Field names follow the register field names quoted inside the tooltips, such as
    /// SELECT_ADC_NUM or FORCE_OUTPUT2, so one tooltip can refer to a sibling by name. Renaming a
    /// field here does not change that quoted text.
    /// </summary>
    public class SystemRegistersToolTips9820
    {
        //all the tool tips for one specific page

		//Soft Reset 0x00
		public string SOFT_RESET_TOOLTIP = "Performs soft reset to digial \n1'b0: Normal operation \n1'b1: Reset digital";

		//CLK Setup 0x01

		//CLK Setup 0x02
		public string OUTPUT_SEL_TOOLTIP = "Selects output data format. \n2'd0: I2S output (default) \n2'd1: SPDIF output \n2'd2: TDM output \n2'd3: DSD output";
		/// <summary>
		/// The 4x and 2x mode bits share register 0x02 with OUTPUT_SEL, and MASTER_BCK_DIV1_TOOLTIP
		/// further down names both as exceptions to its BCK limit, so edits to either wording
		/// should be kept consistent with that text.
		/// </summary>
		public string ENABLE_4X_MODE_TOOLTIP = "Enables 4x mode for 1.5MHz sample rate. \n1'b0: 4x mode disabled (default) \n1'b1: 4x mode enabled";
		public string ENABLE_2X_MODE_TOOLTIP = "Enables 2x mode for 768k sample rate. \n1'b0: 2x mode disabled (default) \n1'b1: 2x mode enabled";
		/// <summary>
		/// The priority of mono mode over two channel mode for Ch1 describes device behaviour only;
		/// nothing in this class enforces it.
		/// </summary>
		public string MONO_MODE_TOOLTIP = "Enables mono mode. Both channels data are mixed into Ch1. \nFor Ch1, mono mode has higher priority than two channel mode. \n1'b0: Mono mode disabled (default) \n1'b1: Mono mode enabled";
		public string BIST_MODE_TOOLTIP = "Configures the built-in self-test modules";

		//CLK Setup 0x03
		public string ENABLE_DATA_IN_CH4_TOOLTIP = "Enables Ch4 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		/// <summary>
		/// The four data-input clock entries and the four ADC decimation clock entries in register
		/// 0x03 differ only in channel number, running from Ch4 down to Ch1, so a wording change to
		/// one normally applies to all eight.
		/// </summary>
		public string ENABLE_DATA_IN_CH3_TOOLTIP = "Enables Ch3 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_DATA_IN_CH2_TOOLTIP = "Enables Ch2 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_DATA_IN_CH1_TOOLTIP = "Enables Ch1 data input clock (before decimation path) for data mixing. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_ADC_CH4_TOOLTIP = "Enables ADC Ch4 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_ADC_CH3_TOOLTIP = "Enables ADC Ch3 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_ADC_CH2_TOOLTIP = "Enables ADC Ch2 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";
		public string ENABLE_ADC_CH1_TOOLTIP = "Enables ADC Ch1 decimation path clock. \n1'b0: Clock disabled (default) \n1'b1: Clock enabled";

		//CLK Setup 0x08
		public string DISABLE_ALWAYS_ON_SPI_TOOLTIP = " \n";
		public string LOCK_PLL_REG_TOOLTIP = " \n";
		/// <summary>
		/// The half bit and the five-bit divider work together. Per the text, a code n gives a
		/// whole divide of n + 1, so 5'd0 keeps SYS_CLK and 5'd31 gives SYS_CLK/32. Setting the
		/// half bit then halves that divide, which the note says only works for odd whole divides,
		/// for example code 5'd2 giving 3.
		/// </summary>
		public string SELECT_ADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_ADC_NUM + 1 (default) \n1'b1: Divide by half of SELECT_ADC_NUM + 1 \nNote: Can only produce half of an odd number divide";
		/// <summary>
		/// Only codes 0, 1 and 31 are listed; the other codes follow the same n + 1 rule, so 5'd9
		/// means SYS_CLK/10.
		/// </summary>
		public string SELECT_ADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_ADC (SYS_CLK/divide_value). \n5'd0: Whole number divide value + 1 = 1 \n5'd1: Whole number divide value + 1 = 2 \n5'd31: Whole number divide value + 1 = 32";

		//CLK Setup 0x0A
		public string OUTPUT2_SEL_TOOLTIP = "Selects DATA2 output (GPIO4) when \"FORCE_OUTPUT2\" is set. \n2'd0: I2S (default) \n2'd1: SPDIF \n2'd2: TDM \n2'd3: DSD";
		/// <summary>
		/// OUTPUT2_SEL takes effect only while FORCE_OUTPUT2 is 1. With it at 0, the GPIO4 data
		/// output follows OUTPUT_SEL, which is why both selectors list the same four formats in the
		/// same code order.
		/// </summary>
		public string FORCE_OUTPUT2_TOOLTIP = "Forces DATA2 output (GPIO4) to output from a different source, controlled by \"OUTPUT2_SEL\". \n1'b0: Use \"OUTPUT_SEL\" (default) \n1'b1: Use \"OUTPUT2_SEL\"";
		public string INVERT_FIRST_CLK_SAMPLE2_TOOLTIP = "Firstly, use neg edge of CLK_SAMPLE2 to sample adc_data_r1. \nOnly used when different CLK_SAMPLE1 edges are used for the 2ch to ensure phase alignment. \n1'b0: Use pos edge of CLK_SAMPLE2 to sample adc_data_r1 (default) \n1'b1: Use neg edge of CLK_SAMPLE2 to sample adc_data_r1";

		//CLK Setup 0x0B
		public string SELECT_IADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_IADC_NUM + 1 (default) \n1'b1: Divide by half of SELECT_IADC_NUM + 1 \nNote: Can only produce half of an odd number divide";
		/// <summary>
		/// This divider is three bits wide rather than five, so its top code 3'd7 gives a divide of
		/// 8.
		/// </summary>
		public string SELECT_IADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_IADC (SYS_CLK/divide_value). \n3'd0: Whole number divide value + 1 = 1 (default) \n3'd1: Whole number divide value + 1 = 2 \n3'd7: Whole number divide value + 1 = 8";
		/// <summary>
		/// With this bit at 0, the phase is tuned automatically only if AUTO_CLK_IADC_PHASE_SYNC in
		/// register 0x42 is set. With it at 1, the phase comes from PHASE_CLK_IADC instead.
		/// </summary>
		public string FORCE_PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC by PHASE_CLK_IADC. \n1'b0: Auto phase tuning if AUTO_CLK_IADC_PHASE_SYNC is set (default) \n1'b1: Sets phase by PHASE_CLK_IADC";
		/// <summary>
		/// Only codes 0 and 1 are defined, and only for a 48M SYS_CLK driving a 24M CLK_IADC, a 2:1
		/// ratio that leaves two possible phases.
		/// </summary>
		public string PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC relative to SYS_CLK when FORCE_PHASE_CLK_IADC is set. \nFor 48M SYS_CLK and 24M CLK_IADC only. \n3'd0: Phase 0 (default) \n3'd1: Phase 1 \nothers: Reserved";
		public string INVERT_SAMPLE_CLOCK_CH2_TOOLTIP = "Inverts ADC Ch2 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";
		public string INVERT_SAMPLE_CLOCK_CH1_TOOLTIP = "Inverts ADC Ch1 data sampling clock. \n1'b0: Not inverted (default) \n1'b1: Inverted";

		//CLK Setup 0x0C
		public string SELECT_RAW_DATA_NUM_TOOLTIP = "Whole number divide value + 1 for raw data clock (SYS_CLK/divide_value). \nWhen SELECT_RAW_DATA_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. \n2'd0: Whole number divide value + 1 = 1 (default) \n2'd1: Whole number divide value + 1 = 2 \n2'd2: Whole number divide value + 1 = 3 \n2'd3: Whole number divide value + 1 = 4";
		/// <summary>
		/// A raw data divide above 1 gives an uneven duty cycle, and this extra divide by 2
		/// restores 50%. For example, code 2'd2 divides by 3, and with this bit set the overall
		/// divide becomes 6.
		/// </summary>
		public string RAW_DATA_CLK_DIV2_TOOLTIP = "Further divides the raw data clock by 2 \n(after divided by SELECT_RAW_DATA_NUM+1) to create a 50% duty cycle raw data clock. \n1'b0: No divide (default) \n1'b1: Further divides the raw data clock by 2";
		/// <summary>
		/// In DDR mode the data is valid on both edges, so each raw data clock cycle carries twice
		/// the bits of the default single-edge mode.
		/// </summary>
		public string RAW_DATA_DDR_TOOLTIP = "Enables raw data double-data-rate (DDR) output. \nIn the DDR mode, raw data is valid on both pos/neg edges of raw data clock. \nOtherwise, raw data is valid only on positive edge of raw data clock. \n1'b0: Double-data-rate disabled (default) \n1'b1: Double-data-rate enabled";
		public string ENABLE_RAW_DATA_CLK_TOOLTIP = "Enables raw data clock. \n1'b0: Raw data clock disabled (default) \n1'b1: Raw data clock enabled";
		public string ENABLE_SPDIF_CLK_TOOLTIP = "Enables SPDIF encoding clock. \n1'b0: SPDIF clock disabled (default) \n1'b1: SPDIF clock enabled";

		//CLK Setup 0x0D
		public string DSD_1024_TOOLTIP = "Skips DSD clock edge detection when DSD1024. \n1'b0: Detects DSD clock edge using SYS_CLK (default) \n1'b1: Skips detection";
		public string DSD_PHASED_MODE_TOOLTIP = "Enables DSD phased mode. \n1'b0: Disabled (default) \n1'b1: Enabled";
		public string DSD_DDR_TOOLTIP = "Enables DSD double-data-rate (DDR) output. \nIn the DDR mode, DSD data is valid on both pos/neg edges of DSD clock. \nOtherwise, DSD data is valid only on positive edge of DSD clock.";
		/// <summary>
		/// In master mode the device generates the DSD clock itself, using the divide set by
		/// SELECT_DSD_NUM and DSD_CLK_DIV2 in register 0x0E.
		/// </summary>
		public string DSD_MASTER_MODE_TOOLTIP = "Enables DSD master mode and generates DSD clock. \n1'b0: Disabled (default) \n1'b1: Enabled";
		public string ENABLE_DSD_CLK_CH2_TOOLTIP = "Enables Ch2 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";
		public string ENABLE_DSD_CLK_CH1_TOOLTIP = "Enables Ch1 DSD encoding clock. \n1'b0: DSD clock disabled (default) \n1'b1: DSD clock enabled";

		//CLK Setup 0x0E
		public string MASTER_WS_SCALE_TOOLTIP = "In I2S/TDM master mode, tunes master BCK/WS ratio by scaling master WS. \nIt allows more TDM slots in a fixed frame. \n3'd0: No scale (default) \n3'd1: Scale down WS by 2 \n3'd2: Scale down WS by 4 \n3'd3: Scale down WS by 8 \n3'd4: Scale down WS by 16 \nothers: Reserved";
		/// <summary>
		/// This follows the raw data clock pattern: a DSD divide above 1 is not 50% duty, and this
		/// bit adds a divide by 2 to even it out, so code 4'd2 with this bit set divides by 6.
		/// </summary>
		public string DSD_CLK_DIV2_TOOLTIP = "Further divides the DSD clock by 2 (after divided by SELECT_DSD_NUM+1) \n…to create a 50% duty cycle DSD clock. \n1'b0: No divide (default) \n1'b1: Further divides the DSD clock by 2";
		/// <summary>
		/// The field is four bits wide, so codes 0 to 15 give divides 1 to 16.
		/// </summary>
		public string SELECT_DSD_NUM_TOOLTIP = "Whole number divide value + 1 for DSD clock (SYS_CLK/divide_value). \nWhen SELECT_DSD_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. \n4'd0: Whole number divide value + 1 = 1 (default) \n4'd1: Whole number divide value + 1 = 2 \n4'd15: Whole number divide value + 1 = 16";

		//CLK Setup 0x0F
		public string MASTER_BCK_DIV1_TOOLTIP = "When enabled, master BCK is I2S/TDM master encoding clock. \nOtherwise, BCK is less than or equal to (I2S/TDM master encoding clock)/2 \n(unless when ENABLE_2X_MODE or ENABLE_4X_MODE is set). \n1'b0: BCK is not I2S/TDM master encoding clock (default) \n1'b1: BCK is I2S/TDM master encoding clock";
		public string MASTER_WS_IDLE_TOOLTIP = "Sets the value of master WS when WS is idle. \n1'b0: WS is 0 when idle (default) \n1'b1: WS is 1 when idle";
		/// <summary>
		/// Only codes 2'd0 (32 bit) and 2'd2 (16 bit) are valid; codes 2'd1 and 2'd3 are reserved.
		/// </summary>
		public string MASTER_FRAME_LENGTH_TOOLTIP = "Selects the bit length in each I2S/TDM channel in master mode. \n2'd0: 32 bit (default) \n2'd2: 16 bit \nothers: Reserved";
		/// <summary>
		/// In pulse mode each WS pulse lasts one BCK cycle instead of half the frame.
		/// </summary>
		public string MASTER_WS_PULSE_MODE_TOOLTIP = "When enabled, master WS is a pulse signal instead of a 50% duty cycle signal. \nThe pulse width is 1 BCK cycle. \n1'b0: 50% duty cycle WS signal (default) \n1'b1: Pulse WS signal";
		public string MASTER_BCK_INVERT_TOOLTIP = "Inverts master BCK. \n1'b0: Non-inverted (default) \n1'b1: Inverted";
		public string MASTER_WS_INVERT_TOOLTIP = "Inverts master WS. \n1'b0: Non-inverted (default) \n1'b1: Inverted";
		public string MASTER_MODE_ENABLE_TOOLTIP = "Enables I2S/TDM master mode and generates master BCK and master WS. \n1'b0: Disabled (default) \n1'b1: Enabled";

		//CLK Setup 0x10
		public string SELECT_I2S_TDM_HALF_TOOLTIP = "1'b0: Divide by SELECT_I2S_TDM_NUM + 1 (default) \n1'b1: Divide by half of SELECT_I2S_TDM_NUM + 1 \nNote: Can only produce half of an odd number divide";
		/// <summary>
		/// The field is seven bits wide, so codes 0 to 127 give divides 1 to 128. The half bit
		/// above halves the result, as with the other dividers.
		/// </summary>
		public string SELECT_I2S_TDM_NUM_TOOLTIP = "Whole number divide value + 1 for I2S/TDM master encoding clock (SYS_CLK/divide_value). \n7'd0: Whole number divide value + 1 = 1 (default) \n7'd1: Whole number divide value + 1 = 2 \n7'd127: Whole number divide value + 1 = 128";

		//CLK Setup 0x12
		public string TDM_BIT_DELAY_TOOLTIP = "Indicates the MSB-2 position of the data from the frame start. \nValid from 5'd0 to 5'd31";
		/// <summary>
		/// Unlike most one-bit fields here, this one defaults to 1, so frames start on the falling
		/// WS edge unless the bit is cleared.
		/// </summary>
		public string TDM_VALID_EDGE_TOOLTIP = "Sets on which WS edge the frame starts. \n1'b0: Frame starts on posedge of WS \n1'b1: Frame starts on negedge of WS (default)";
		public string TDM_LJ_TOOLTIP = "Sets left-justified mode. \n1'b0: No left-justified (default) \n1'b1: Left-justified";
		/// <summary>
		/// This clock is enabled by default, the opposite of the SPDIF, DSD and raw data clock
		/// enables.
		/// </summary>
		public string ENABLE_TDM_CLK_TOOLTIP = "Enables I2S/TDM encoding clock. \n1'b0: I2S/TDM clock disabled \n1'b1: I2S/TDM clock enabled (default)";

		//CLK Setup 0x13
		public string TDM_1024_TOOLTIP = "Allows GPIO 4,5,6 to output TDM ADC data \n1'b0: Disabled (default), TDM data uses GPIO3 \n1'b1: Enabled, allows TDm data on GPIO3-6";
		/// <summary>
		/// Cascade mode uses GPIO4 as an input, while TDM_1024, TDM_LINE_SEL and FORCE_OUTPUT2 can
		/// place output data on GPIO4, so these settings describe different uses of the same pin.
		/// </summary>
		public string TDM_CASCADE_TOOLTIP = "Enables TDM cascade mode. In TDM cascade mode, GPIO4 is used as the cascade data input. \n1'b0: Disabled (default) \n1'b1: Enabled";
		public string TDM_LENGTH_TOOLTIP = "Sets data length in each channel. \n1'b0: 32 bits (default) \n1'b1: 16 bits";
		/// <summary>
		/// The channel count is code + 1, so 5'd1 gives the default of 2 channels and 5'd31 the
		/// maximum of 32.
		/// </summary>
		public string TDM_CH_NUM_TOOLTIP = "Sets number of channels in each frame. \n5'd0: 1 channel \n5'd1: 2 channels (default) \n5'd31: 32 channels";
		public string TDM_DOUBLE_RATE_TOOLTIP = "Enables TDM double data rate mode. \n1'b0: Disabled (default) \n1'b1: Enabled";

		//CLK Setup 0x14
		public string TDM_LINE_SEL_CH1_TOOLTIP = "Selects ADC Ch1 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
		/// <summary>
		/// The slot number is code + 1. Ch1 defaults to slot 1 and Ch2 to slot 2, so the default
		/// frame carries both channels without overlap.
		/// </summary>
		public string TDM_SLOT_SEL_CH1_TOOLTIP = "Selects which TDM channel slot is filled by ADC Ch1 data. \n5'd0: Slot 1 (default) \n5'd1: Slot 2 \n5'd31: Slot 32";

		//CLK Setup 0x15
		public string TDM_LINE_SEL_CH2_TOOLTIP = "Selects ADC Ch2 data is presented on which TDM data line. \n2'd0: TDM data line 1 - GPIO3 (default) \n2'd1: TDM data line 2 - GPIO4 \n2'd2: TDM data line 3 - GPIO5 \n2'd3: TDM data line 4 - GPIO6";
		/// <summary>
		/// The line codes 2'd0 to 2'd3 map in order to GPIO3 to GPIO6, the same pins TDM_1024 opens
		/// for TDM output.
		/// </summary>
		public string TDM_SLOT_SEL_CH2_TOOLTIP = "Selects which TDM channel slot is filled by ADC Ch2 data. \n5'd0: Slot 1 \n5'd1: Slot 2 (default) \n5'd31: Slot 32";

		//CLK Setup 0x1F
		public string RAW_DATA_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 data from Ch1 of the analog ADC data inputs. \n2'd0: Ch2 data is from analog ADC Ch1 \n2'd1: Ch2 data is from analog ADC Ch2 (default) \n2'd2: Reserved \n2'd3: Reserved";
		/// <summary>
		/// Each mapping pair defaults to identity, Ch1 from Ch1 and Ch2 from Ch2. Setting both
		/// channels to the same code sends one source to both outputs. Codes 2 and 3 are reserved.
		/// </summary>
		public string RAW_DATA_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 data from Ch2 of the analog ADC data inputs. \n2'd0: Ch1 data is from analog ADC Ch1 (default) \n2'd1: Ch1 data is from analog ADC Ch2 \n2'd2: Reserved \n2'd3: Reserved";
		public string OUTPUT_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 PCM data output from either Ch1 or Ch2 ADC decimation paths or \nASP outputs (when ASP is enabled). \n2'd0: Ch2 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 \n2'd1: Ch2 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 (default) \n2'd2: Reserved \n2'd3: Reserved";
		/// <summary>
		/// Whether the source is the decimation path or the ASP output depends on the ASP enable
		/// bits, not on this field.
		/// </summary>
		public string OUTPUT_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 PCM data output from either Ch1 or Ch2 ADC decimation paths or \nASP outputs (when ASP is enabled). \n2'd0: Ch1 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 (default) \n2'd1: Ch1 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 \n2'd2: Reserved \n2'd3: Reserved";

		//CLK Setup 0x20
		public string DSD_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 DSD data output from either Ch1 or Ch2 the ADC decimation paths. \n2'd0: Ch2 DSD data output is from ADC decimation path Ch1 \n2'd1: Ch2 DSD data output is from ADC decimation path Ch2 (default) \n2'd2: Reserved \n2'd3: Reserved";
		public string DSD_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 DSD data output from either Ch1 or Ch2 of the ADC decimation paths. \n2'd0: Ch1 DSD data output is from ADC decimation path Ch1 (default) \n2'd1: Ch1 DSD data output is from ADC decimation path Ch2 \n2'd2: Reserved \n2'd3: Reserved";
		/// <summary>
		/// The dither level in bits is 16 plus the code, so 5'd8 gives 24 bits. Any code of 16 or
		/// more means 32 bits, which disables TPDF dither and is the default.
		/// </summary>
		public string DITHER_SCALE_TOOLTIP = "TPDF dither level: \n5'd0: 16 bits \n5'd1: 17 bits \n5'd2: 18 bits \n5'd3: 19 bits \n5'd4: 20 bits \n5'd5: 21 bits \n5'd6: 22 bits \n5'd7: 23 bits \n5'd8: 24 bits \n5'd9: 25 bits \n5'd10: 26 bits \n5'd11: 27 bits \n5'd12: 28 bits \n5'd13: 29 bits \n5'd14: 30 bits \n5'd15: 31 bits \n>= 5'd16: 32 bits (TPDF dither disabled) (default)";
		/// <summary>
		/// Each valid mask is a run of ones from the top bit down, and the quantized width is 16
		/// plus the number of ones. For example, 16'hFF00 has eight ones, giving 24 bits, and
		/// 16'hFFFF has sixteen, giving the default 32. Any other pattern is reserved.
		/// </summary>
		public string DITHER_MASK_TOOLTIP = "Mask off the LSB's of PCM data output. \n16'h0000 => Quantized to 16 bits \n16'h8000 => Quantized to 17 bits \n16'hC000 => Quantized to18 bits \n16'hE000 => Quantized to 19 bits \n16'hF000 => Quantized to 20 bits \n16'hF800 => Quantized to 21 bits \n16'hFC00 => Quantized to 22 bits \n16'hFE00 => Quantized to 23 bits \n16'hFF00 => Quantized to 24 bits \n16'hFF80 => Quantized to 25 bits \n16'hFFC0 => Quantized to 26 bits \n16'hFFE0 => Quantized to 27 bits \n16'hFFF0 => Quantized to 28 bits \n16'hFFF8 => Quantized to 29 bits \n16'hFFFC => Quantized to 30 bits \n16'hFFFE => Quantized to 31 bits \n16'hFFFF => Quantized to 32 bits (default) \nothers: Reserved";

		//CLK Setup 0x23
		public string DSD_SYNC_TO_1FS_TOOLTIP = "In DSD mode, when enabled, DSD logic is sync to an 1FS signal input from GPIO2. \nWhen not enabled, DSD logic is sync to DSD clock input from GPIO1. \n1'b0: DSD logic is sync to DSD clock input from GPIO1 (default) \n1'b1: DSD logic is sync to 1FS signal input from GPIO2";

		//CLK Setup 0x26
		public string FS_PHASE_TOOLTIP = "Controls phase of the generated FS signals. \nValid from 7'd0 to 7'd127 \n\nNote: Should be set to 7'd10 for phase alignment";

		//Reserved 0x27

		//Reserved 0x28

		//Reserved 0x29

		//VCM_REG 0x2C
		public string ADD_N_REG_TOOLTIP = "Performance limitation dither. Check bonding/metal options F3 and F4.";

		//REG_CTRL_1 0x2D
		public string EXP_ZEROS_INT_TOOLTIP = "Configurable outputs. All 0 by default.";
		public string SEL_3V_OSCREG_TOOLTIP = "Select RC oscillator regulator input supply voltage \n1'b0: AVDD \n1'b1: AVCC";
		/// <summary>
		/// Only the four listed patterns select a frequency, and 4'b0000 shuts the oscillator down;
		/// no other pattern is described.
		/// </summary>
		public string FSEL_LVOSC_TOOLTIP = "Select the LV RC oscillator frequency \n4'b1111: 2MHz \n4'b1110: 1.5MHz \n4'b1100: 1MHz \n4'b1000: 500kHz \n4'b0000: Shuts down the RC oscilllator";

		//Reserved 0x2E

		//GPIO Config 0x2F
		public string GPIO11_OUTPUT_SEL_TOOLTIP = "Set GPIO11 output: \n1'b0: General GPIO function \n1'b1: PLL_LOCK interruption";
		public string EXP_ONES_INT_TOOLTIP = "Configurable outputs. All 1 by default.";

		//Interrupt Config 0x30 - from chip data
		public string INTERRUPT_CLEAR_CH2_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch2 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
		public string INTERRUPT_CLEAR_CH1_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch1 \n1'b0: Interrupt held if asserted and not masked (default) \n1'b1: Interrupt cleared";
		/// <summary>
		/// Here 0 means masked and 1 lets the interrupt be held, so by default clip detection is
		/// masked on both channels.
		/// </summary>
		public string INTERRUPT_MASK_CH2_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch2 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";
		public string INTERRUPT_MASK_CH1_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch1 \n1'b0: Interrupt masked (default) \n1'b1: Interrupt held if asserted";

		//SPDIF_CS 0x34
		public string SPDIF_CS_TOOLTIP = "Configures SPDIF sub-code bits.";

		//Sync Config 0x40
		public string SYNC_POSEDGE_FRAME_TOOLTIP = "Selects the logic is sync to which edge of the sync reference signal. \n1'b0: Sync to negative edge of the sync reference (default) \n1'b1: Sync to positive edge of the sync reference";
		/// <summary>
		/// These sync settings act on whichever reference is chosen in register 0x42 by
		/// AUTO_DSD_PHASE_SYNC and AUTO_WS_PHASE_SYNC.
		/// </summary>
		public string DISABLE_SYNC_REF_TOOLTIP = "Disables the sync reference. \n1'b0: Sync reference enabled (default) \n1'b1: Sync reference disabled";
		public string FORCE_FIR_SYNC_TOOLTIP = "Forces FIR to re-sync to the reference. \n1'b0: No force (default) \n1'b1: Forces FIR to re-sync";

		//DSD_Mod_CTRL 0x41
		public string DSD_DITHER_SCALE_TOOLTIP = "DSD noise shaped dither scale.";

		//Sync Enable 0x42
		public string AUTO_ADC_CLKDIV_SYNC_TOOLTIP = "When enabled, the analog ADC clock divider is only allowed to change synchronously to the reference. \n1'b0: Auto sync disabled (default) \n1'b1: Auto sync enabled";
		/// <summary>
		/// This applies only when SYS_CLK runs faster than CLK_IADC, and it is overridden when
		/// FORCE_PHASE_CLK_IADC is set.
		/// </summary>
		public string AUTO_CLK_IADC_PHASE_SYNC_TOOLTIP = "Allows phase of CLK_IADC to be tuned automatically according to ADC input data. \nOnly used when SYS_CLK is faster than CLK_IADC. \n1'b0: CLK_IADC phase tuning disabled (default) \n1'b1: Auto CLK_IADC phase tuning";
		/// <summary>
		/// Reference selection follows an order: DSD_SYNC_TO_1FS first, then AUTO_DSD_PHASE_SYNC,
		/// then AUTO_WS_PHASE_SYNC. For example, with both auto bits set and DSD_SYNC_TO_1FS clear,
		/// the DSD clock on GPIO1 is the reference, not WS on GPIO2.
		/// </summary>
		public string AUTO_DSD_PHASE_SYNC_TOOLTIP = "Uses DSD clock input from GPIO1 as the sync reference, unless DSD_SYNC_TO_1FS is set. \n1'b0: DSD clock is not the sync reference (default) \n1'b1: DSD clock is the sync reference, unless DSD_SYNC_TO_1FS is set";
		public string AUTO_WS_PHASE_SYNC_TOOLTIP = "Uses WS input from GPIO2 as the sync reference, if AUTO_DSD_PHASE_SYNC is not set. \n1'b0: WS is not the sync reference \n1'b1: WS is the sync reference, if AUTO_DSD_PHASE_SYNC is not set (default)";
		/// <summary>
		/// This bit and the three below it default to 1, so automatic sync is on by default,
		/// whereas AUTO_ADC_CLKDIV_SYNC above defaults to 0.
		/// </summary>
		public string AUTO_ICG_EN_SYNC_TOOLTIP = "When enabled, the clock dividers and ADC enables are only allowed to \nchange synchronously to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
		public string AUTO_ICG_SYNC_TOOLTIP = "Allows programmable clock dividers to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
		public string AUTO_FIR_SYNC_TOOLTIP = "Allows FIR to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";
		public string AUTO_FS_SYNC_TOOLTIP = "Allows FS signals to auto sync to the reference. \n1'b0: Auto sync disabled \n1'b1: Auto sync enabled (default)";

	}
}
