/*
 * Holds fixed descriptive text for device register fields, grouped into one class per register
 * block. Each string explains what a field does and lists its accepted values with the default
 * marked. ToolTip9840Bank gathers one instance of each group behind a settable property, and all
 * of them are created when the bank is constructed, so one bank object exposes every group. The
 * two text classes defined here hold one public string field per register field. Each string is
 * built by joining literal fragments, where a later fragment starts with a newline to give one
 * line per option. Nothing here reads or writes the device; the strings are data only.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Aggregates one text group per register block so a single object can be passed around to
    /// reach any group. It has no logic of its own. It has no constructor body, so the property
    /// initializers below are the only setup.
    /// </summary>
    public class ToolTip9840Bank
    {
        /// <summary>
        /// Each property initializer runs at construction, so every group is non-null on a fresh
        /// bank. Because each property has a public setter, a caller may replace a group later, and
        /// code that reads the bank sees whatever was last assigned.
        /// </summary>
        public SystemRegistersToolTips9840 SystemRegistersToolTips9840 { get; set; } = new SystemRegistersToolTips9840();
        public ASPRegistersToolTips9840 ASPRegistersToolTips9840 { get; set; } = new ASPRegistersToolTips9840();
        public DelayLineRegistersToolTips9840 DelayLineRegistersToolTips9840 { get; set; } = new DelayLineRegistersToolTips9840();
        public GPIORegistersToolTips9840 GPIORegistersToolTips9840 { get; set; } = new GPIORegistersToolTips9840();
        /// <summary>
        /// The four channel groups are separate properties with separate instances, so text for one
        /// channel is never shared with another through this bank.
        /// </summary>
        public ADCCH1RegistersToolTips9840 ADCCH1RegistersToolTips9840 { get; set; } = new ADCCH1RegistersToolTips9840();
        public ADCCH2RegistersToolTips9840 ADCCH2RegistersToolTips9840 { get; set; } = new ADCCH2RegistersToolTips9840();
        public ADCCH3RegistersToolTips9840 ADCCH3RegistersToolTips9840 { get; set; } = new ADCCH3RegistersToolTips9840();
        public ADCCH4RegistersToolTips9840 ADCCH4RegistersToolTips9840 { get; set; } = new ADCCH4RegistersToolTips9840();
        public PLLRegistersToolTips9840 PLLRegistersToolTips9840 { get; set; } = new PLLRegistersToolTips9840();
        public ReadOnlyRegistersToolTips9840 ReadOnlyRegistersToolTips9840 { get; set; } = new ReadOnlyRegistersToolTips9840();

    }

    /// <summary>
    /// Holds the text for the system register block. Every member is an instance field rather than
    /// a constant, so each instance owns its own references and any field can be reassigned at run
    /// time. Values are written in Verilog-style literal notation: width, a base letter, then the
    /// value. For example, 2'd3 is a 2-bit field holding decimal 3, 1'b1 is a single bit set to 1,
    /// and 16'hFF00 is a 16-bit hex value.
    /// </summary>
    public class SystemRegistersToolTips9822
    {
        /// <summary>
        /// Every option line after the heading begins with "\n", and most fragments end with a
        /// space, so the displayed text keeps a trailing space at the end of each line.
        /// </summary>
        public string SOFT_RESET_TOOLTIP = "Performs soft reset to digial " +
            "\n1'b0: Normal operation " +
            "\n1'b1: Reset digital";
        /// <summary>
        /// This is a 2-bit field, and all four values 0 to 3 are assigned a format, so no value is
        /// reserved here. OUTPUT2_SEL below reuses the same four formats.
        /// </summary>
        public string OUTPUT_SEL_TOOLTIP = "Selects output data format. " +
            "\n2'd0: I2S output (default) " +
            "\n2'd1: SPDIF output " +
            "\n2'd2: TDM output " +
            "\n2'd3: DSD output";
        public string ENABLE_4X_MODE_TOOLTIP = "Enables 4x mode for 1.5MHz sample rate. " +
            "\n1'b0: 4x mode disabled (default) " +
            "\n1'b1: 4x mode enabled";
        public string ENABLE_2X_MODE_TOOLTIP = "Enables 2x mode for 768k sample rate. " +
            "\n1'b0: 2x mode disabled (default) " +
            "\n1'b1: 2x mode enabled";
        /// <summary>
        /// The text states a priority rule: when mono mode and two-channel mode both apply to Ch1,
        /// mono wins, and both channels are mixed into Ch1.
        /// </summary>
        public string MONO_MODE_TOOLTIP = "Enables mono mode. Both channels data are mixed into Ch1. " +
            "\nFor Ch1, mono mode has higher priority than two channel mode. " +
            "\n1'b0: Mono mode disabled (default) " +
            "\n1'b1: Mono mode enabled";
        public string BIST_MODE_TOOLTIP = "Configures the built-in self-test modules";
        public string ENABLE_DATA_IN_CH4_TOOLTIP = "Enables Ch4 data input clock (before decimation path) for data mixing. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH3_TOOLTIP = "Enables Ch3 data input clock (before decimation path) for data mixing. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH2_TOOLTIP = "Enables Ch2 data input clock (before decimation path) for data mixing. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_DATA_IN_CH1_TOOLTIP = "Enables Ch1 data input clock (before decimation path) for data mixing. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_ADC_CH4_TOOLTIP = "Enables ADC Ch4 decimation path clock. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_ADC_CH3_TOOLTIP = "Enables ADC Ch3 decimation path clock. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_ADC_CH2_TOOLTIP = "Enables ADC Ch2 decimation path clock. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string ENABLE_ADC_CH1_TOOLTIP = "Enables ADC Ch1 decimation path clock. " +
            "\n1'b0: Clock disabled (default) " +
            "\n1'b1: Clock enabled";
        public string DISABLE_ALWAYS_ON_SPI_TOOLTIP = " " +
            "\n";
        public string LOCK_PLL_REG_TOOLTIP = " " +
            "\n";
        /// <summary>
        /// Works with SELECT_ADC_NUM. With SELECT_ADC_NUM = 2, the whole divide is 3, and setting
        /// this bit gives 1.5. Per the note, halving is only offered for an odd divide, so
        /// SELECT_ADC_NUM = 3 (divide 4) has no half option.
        /// </summary>
        public string SELECT_ADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_ADC_NUM + 1 (default) " +
            "\n1'b1: Divide by half of SELECT_ADC_NUM + 1 " +
            "\nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// The register value n gives a divider of n + 1, so the 5-bit range 0 to 31 maps to
        /// dividers 1 to 32. Only the first two values and the last are listed, and the values
        /// between follow the same rule. For example, 5'd3 gives SYS_CLK/4.
        /// </summary>
        public string SELECT_ADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_ADC (SYS_CLK/divide_value). " +
            "\n5'd0: Whole number divide value + 1 = 1 " +
            "\n5'd1: Whole number divide value + 1 = 2 " +
            "\n5'd31: Whole number divide value + 1 = 32";
        /// <summary>
        /// Per the text, this selection is only used when FORCE_OUTPUT2 is 1. Otherwise DATA2
        /// follows OUTPUT_SEL.
        /// </summary>
        public string OUTPUT2_SEL_TOOLTIP = "Selects DATA2 output (GPIO4) when \"FORCE_OUTPUT2\" is set. " +
            "\n2'd0 :  I2S (default) " +
            "\n2'd1 :  SPDIF " +
            "\n2'd2 :  TDM " +
            "\n2'd3 :  DSD";
        public string FORCE_OUTPUT2_TOOLTIP = "Forces DATA2 output (GPIO4) to output from a different source, controlled by \"OUTPUT2_SEL\". " +
            "\n1'b0: Use \"OUTPUT_SEL\" (default) " +
            "\n1'b1: Use \"OUTPUT2_SEL\"";
        public string INVERT_FIRST_CLK_SAMPLE2_TOOLTIP = "Firstly, use neg edge of CLK_SAMPLE2 to sample adc_data_r1. " +
            "\nOnly used when different CLK_SAMPLE1 edges are used for the 2ch to ensure phase alignment. " +
            "\n1'b0: Use pos edge of CLK_SAMPLE2 to sample adc_data_r1 (default) " +
            "\n1'b1: Use neg edge of CLK_SAMPLE2 to sample adc_data_r1";
        public string SELECT_IADC_HALF_TOOLTIP = "1'b0: Divide by SELECT_IADC_NUM + 1 (default) " +
            "\n1'b1: Divide by half of SELECT_IADC_NUM + 1 " +
            "\nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// This is the same n + 1 rule as SELECT_ADC_NUM but with a 3-bit field, so dividers run
        /// from 1 to 8. For example, 3'd1 gives SYS_CLK/2.
        /// </summary>
        public string SELECT_IADC_NUM_TOOLTIP = "Whole number divide value + 1 for CLK_IADC (SYS_CLK/divide_value). " +
            "\n3'd0: Whole number divide value + 1 = 1 (default) " +
            "\n3'd1: Whole number divide value + 1 = 2 " +
            "\n3'd7: Whole number divide value + 1 = 8";
        /// <summary>
        /// Per the text, this bit chooses between a fixed phase from PHASE_CLK_IADC and automatic
        /// tuning, and automatic tuning happens only if AUTO_CLK_IADC_PHASE_SYNC is also set.
        /// </summary>
        public string FORCE_PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC by PHASE_CLK_IADC. " +
            "\n1'b0: Auto phase tuning if AUTO_CLK_IADC_PHASE_SYNC is set (default) " +
            "\n1'b1: Sets phase by PHASE_CLK_IADC";
        /// <summary>
        /// The field is 3 bits wide, but only values 0 and 1 are defined, and 2 to 7 are reserved.
        /// The text limits it to a 48M SYS_CLK with a 24M CLK_IADC.
        /// </summary>
        public string PHASE_CLK_IADC_TOOLTIP = "Sets phase of CLK_IADC relative to SYS_CLK when FORCE_PHASE_CLK_IADC is set. " +
            "\nFor 48M SYS_CLK and 24M CLK_IADC only. " +
            "\n3'd0: Phase 0 (default) " +
            "\n3'd1: Phase 1 " +
            "\nothers: Reserved";
        public string INVERT_SAMPLE_CLOCK_CH2_TOOLTIP = "Inverts ADC Ch2 data sampling clock. " +
            "\n1'b0: Not inverted (default) " +
            "\n1'b1: Inverted";
        public string INVERT_SAMPLE_CLOCK_CH1_TOOLTIP = "Inverts ADC Ch1 data sampling clock. " +
            "\n1'b0: Not inverted (default) " +
            "\n1'b1: Inverted";
        /// <summary>
        /// Combine this with RAW_DATA_CLK_DIV2. SELECT_RAW_DATA_NUM = 1 divides by 2 with a duty
        /// cycle that is not 50%. Adding the further divide by 2 gives SYS_CLK/4 at 50% duty.
        /// </summary>
        public string SELECT_RAW_DATA_NUM_TOOLTIP = "Whole number divide value + 1 for raw data clock (SYS_CLK/divide_value). " +
            "\nWhen SELECT_RAW_DATA_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. " +
            "\n2'd0: Whole number divide value + 1 = 1 (default) " +
            "\n2'd1: Whole number divide value + 1 = 2 " +
            "\n2'd2: Whole number divide value + 1 = 3 " +
            "\n2'd3: Whole number divide value + 1 = 4";
        public string RAW_DATA_CLK_DIV2_TOOLTIP = "Further divides the raw data clock by 2 " +
            "\n(after divided by SELECT_RAW_DATA_NUM+1) to create a 50% duty cycle raw data clock. " +
            "\n1'b0: No divide (default) " +
            "\n1'b1: Further divides the raw data clock by 2";
        /// <summary>
        /// Per the text, DDR doubles the edges on which raw data is valid (both edges instead of
        /// only the positive edge) without changing the raw data clock itself.
        /// </summary>
        public string RAW_DATA_DDR_TOOLTIP = "Enables raw data double-data-rate (DDR) output. " +
            "\nIn the DDR mode, raw data is valid on both pos/neg edges of raw data clock. " +
            "\nOtherwise, raw data is valid only on positive edge of raw data clock. " +
            "\n1'b0: Double-data-rate disabled (default) " +
            "\n1'b1: Double-data-rate enabled";
        public string ENABLE_RAW_DATA_CLK_TOOLTIP = "Enables raw data clock. " +
            "\n1'b0: Raw data clock disabled (default) " +
            "\n1'b1: Raw data clock enabled";
        public string ENABLE_SPDIF_CLK_TOOLTIP = "Enables SPDIF encoding clock. " +
            "\n1'b0: SPDIF clock disabled (default) " +
            "\n1'b1: SPDIF clock enabled";
        public string DSD_1024_TOOLTIP = "Skips DSD clock edge detection when DSD1024. " +
            "\n1'b0: Detects DSD clock edge using SYS_CLK (default) " +
            "\n1'b1: Skips detection";
        public string DSD_PHASED_MODE_TOOLTIP = "Enables DSD phased mode. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string DSD_DDR_TOOLTIP = "Enables DSD double-data-rate (DDR) output. " +
            "\nIn the DDR mode, DSD data is valid on both pos/neg edges of DSD clock. " +
            "\nOtherwise, DSD data is valid only on positive edge of DSD clock.";
        public string DSD_MASTER_MODE_TOOLTIP = "Enables DSD master mode and generates DSD clock. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string ENABLE_DSD_CLK_CH2_TOOLTIP = "Enables Ch2 DSD encoding clock. " +
            "\n1'b0: DSD clock disabled (default) " +
            "\n1'b1: DSD clock enabled";
        public string ENABLE_DSD_CLK_CH1_TOOLTIP = "Enables Ch1 DSD encoding clock. " +
            "\n1'b0: DSD clock disabled (default) " +
            "\n1'b1: DSD clock enabled";
        /// <summary>
        /// For values 0 to 4, the WS scale-down factor is 2 to the power n: 3'd2 gives 4 and 3'd4
        /// gives 16. Values 5 to 7 are reserved.
        /// </summary>
        public string MASTER_WS_SCALE_TOOLTIP = "In I2S/TDM master mode, tunes master BCK/WS ratio by scaling master WS. " +
            "\nIt allows more TDM slots in a fixed frame. " +
            "\n3'd0: No scale (default) " +
            "\n3'd1: Scale down WS by 2 " +
            "\n3'd2: Scale down WS by 4 " +
            "\n3'd3: Scale down WS by 8 " +
            "\n3'd4: Scale down WS by 16 " +
            "\nothers: Reserved";
        /// <summary>
        /// Pairs with SELECT_DSD_NUM in the same way RAW_DATA_CLK_DIV2 pairs with
        /// SELECT_RAW_DATA_NUM: the extra divide by 2 restores a 50% duty cycle.
        /// </summary>
        public string DSD_CLK_DIV2_TOOLTIP = "Further divides the DSD clock by 2 (after divided by SELECT_DSD_NUM+1) " +
            "\n…to create a 50% duty cycle DSD clock. " +
            "\n1'b0: No divide (default) " +
            "\n1'b1: Further divides the DSD clock by 2";
        /// <summary>
        /// This 4-bit field gives dividers 1 to 16 by the n + 1 rule. For example, 4'd7 gives
        /// SYS_CLK/8.
        /// </summary>
        public string SELECT_DSD_NUM_TOOLTIP = "Whole number divide value + 1 for DSD clock (SYS_CLK/divide_value). " +
            "\nWhen SELECT_DSD_NUM is larger than 0, the divided clock is not a 50% duty cycle clock. " +
            "\n4'd0: Whole number divide value + 1 = 1 (default) " +
            "\n4'd1: Whole number divide value + 1 = 2 " +
            "\n4'd15: Whole number divide value + 1 = 16";
        /// <summary>
        /// Per the text, when this bit is 0, BCK is at most half the encoding clock. The stated
        /// exception is when ENABLE_2X_MODE or ENABLE_4X_MODE is set.
        /// </summary>
        public string MASTER_BCK_DIV1_TOOLTIP = "When enabled, master BCK is I2S/TDM master encoding clock. " +
            "\nOtherwise, BCK is less than or equal to (I2S/TDM master encoding clock)/2 " +
            "\n(unless when ENABLE_2X_MODE or ENABLE_4X_MODE is set). " +
            "\n1'b0: BCK is not I2S/TDM master encoding clock (default) " +
            "\n1'b1: BCK is I2S/TDM master encoding clock";
        public string MASTER_WS_IDLE_TOOLTIP = "Sets the value of master WS when WS is idle. " +
            "\n1'b0: WS is 0 when idle (default) " +
            "\n1'b1: WS is 1 when idle";
        /// <summary>
        /// Only 2'd0 (32 bits) and 2'd2 (16 bits) are defined, and values 1 and 3 are reserved.
        /// </summary>
        public string MASTER_FRAME_LENGTH_TOOLTIP = "Selects the bit length in each I2S/TDM channel in master mode. " +
            "\n2'd0: 32 bit (default) " +
            "\n2'd2: 16 bit " +
            "\nothers: Reserved";
        public string MASTER_WS_PULSE_MODE_TOOLTIP = "When enabled, master WS is a pulse signal instead of a 50% duty cycle signal. " +
            "\nThe pulse width is 1 BCK cycle. " +
            "\n1'b0: 50% duty cycle WS signal (default) " +
            "\n1'b1: Pulse WS signal";
        public string MASTER_BCK_INVERT_TOOLTIP = "Inverts master BCK. " +
            "\n1'b0: Non-inverted (default) " +
            "\n1'b1: Inverted";
        public string MASTER_WS_INVERT_TOOLTIP = "Inverts master WS. " +
            "\n1'b0: Non-inverted (default) " +
            "\n1'b1: Inverted";
        public string MASTER_MODE_ENABLE_TOOLTIP = "Enables I2S/TDM master mode and generates master BCK and master WS. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string SELECT_I2S_TDM_HALF_TOOLTIP = "1'b0: Divide by SELECT_I2S_TDM_NUM + 1 (default) " +
            "\n1'b1: Divide by half of SELECT_I2S_TDM_NUM + 1 " +
            "\nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// This 7-bit field gives dividers 1 to 128 by the n + 1 rule. For example, 7'd7 gives
        /// SYS_CLK/8.
        /// </summary>
        public string SELECT_I2S_TDM_NUM_TOOLTIP = "Whole number divide value + 1 for I2S/TDM master encoding clock (SYS_CLK/divide_value). " +
            "\n7'd0: Whole number divide value + 1 = 1 (default) " +
            "\n7'd1: Whole number divide value + 1 = 2 " +
            "\n7'd127: Whole number divide value + 1 = 128";
        /// <summary>
        /// Unlike most fields here, the full 5-bit range 0 to 31 is valid, and no value is marked
        /// reserved or default.
        /// </summary>
        public string TDM_BIT_DELAY_TOOLTIP = "Indicates the MSB-2 position of the data from the frame start. " +
            "\nValid from 5'd0 to 5'd31";
        /// <summary>
        /// The default here is 1, the negedge of WS, where most single-bit fields in this class
        /// default to 0.
        /// </summary>
        public string TDM_VALID_EDGE_TOOLTIP = "Sets on which WS edge the frame starts. " +
            "\n1'b0: Frame starts on posedge of WS " +
            "\n1'b1: Frame starts on negedge of WS (default)";
        public string TDM_LJ_TOOLTIP = "Sets left-justified mode. " +
            "\n1'b0: No left-justified (default) " +
            "\n1'b1: Left-justified";
        /// <summary>
        /// This clock enable defaults to 1, while the other clock enables in this class default to
        /// 0.
        /// </summary>
        public string ENABLE_TDM_CLK_TOOLTIP = "Enables I2S/TDM encoding clock. " +
            "\n1'b0: I2S/TDM clock disabled " +
            "\n1'b1: I2S/TDM clock enabled (default)";
        /// <summary>
        /// Per the text, when this bit is 0 TDM data uses GPIO3 only. When it is 1, TDM data may
        /// also use GPIO4 to GPIO6, which are the lines TDM_LINE_SEL_CH1 and TDM_LINE_SEL_CH2 can
        /// select.
        /// </summary>
        public string TDM_1024_TOOLTIP = "Allows GPIO 4,5,6 to output TDM ADC data " +
            "\n1'b0: Disabled (default), TDM data uses GPIO3 " +
            "\n1'b1: Enabled, allows TDm data on GPIO3-6";
        public string TDM_CASCADE_TOOLTIP = "Enables TDM cascade mode. In TDM cascade mode, GPIO4 is used as the cascade data input. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string TDM_LENGTH_TOOLTIP = "Sets data length in each channel. " +
            "\n1'b0: 32 bits (default) " +
            "\n1'b1: 16 bits";
        /// <summary>
        /// The value n gives n + 1 channels per frame: 5'd0 is one channel, the default 5'd1 is
        /// two, and 5'd31 is thirty-two.
        /// </summary>
        public string TDM_CH_NUM_TOOLTIP = "Sets number of channels in each frame. " +
            "\n5'd0: 1 channel " +
            "\n5'd1: 2 channels (default) " +
            "\n5'd31: 32 channels";
        public string TDM_DOUBLE_RATE_TOOLTIP = "Enables TDM double data rate mode. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string TDM_LINE_SEL_CH1_TOOLTIP = "Selects ADC Ch1 data is presented on which TDM data line. " +
            "\n2'd0: TDM data line 1 - GPIO3 (default) " +
            "\n2'd1: TDM data line 2 - GPIO4 " +
            "\n2'd2: TDM data line 3 - GPIO5 " +
            "\n2'd3: TDM data line 4 - GPIO6";
        /// <summary>
        /// The value n fills slot n + 1. Ch1 defaults to slot 1 and Ch2 defaults to slot 2, so with
        /// the default two-channel frame the two channels take different slots.
        /// </summary>
        public string TDM_SLOT_SEL_CH1_TOOLTIP = "Selects which TDM channel slot is filled by ADC Ch1 data. " +
            "\n5'd0: Slot 1 (default) " +
            "\n5'd1: Slot 2 " +
            "\n5'd31: Slot 32";
        public string TDM_LINE_SEL_CH2_TOOLTIP = "Selects ADC Ch2 data is presented on which TDM data line. " +
            "\n2'd0: TDM data line 1 - GPIO3 (default) " +
            "\n2'd1: TDM data line 2 - GPIO4 " +
            "\n2'd2: TDM data line 3 - GPIO5 " +
            "\n2'd3: TDM data line 4 - GPIO6";
        public string TDM_SLOT_SEL_CH2_TOOLTIP = "Selects which TDM channel slot is filled by ADC Ch2 data. " +
            "\n5'd0: Slot 1 " +
            "\n5'd1: Slot 2 (default) " +
            "\n5'd31: Slot 32";
        /// <summary>
        /// The defaults are the identity mapping: Ch1 takes from analog Ch1 and Ch2 takes from
        /// analog Ch2. Setting both mapping fields to the same value feeds both channels from one
        /// analog input. Values 2 and 3 are reserved.
        /// </summary>
        public string RAW_DATA_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 data from Ch1 of the analog ADC data inputs. " +
            "\n2'd0: Ch2 data is from analog ADC Ch1 " +
            "\n2'd1: Ch2 data is from analog ADC Ch2 (default) " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        public string RAW_DATA_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 data from Ch2 of the analog ADC data inputs. " +
            "\n2'd0: Ch1 data is from analog ADC Ch1 (default) " +
            "\n2'd1: Ch1 data is from analog ADC Ch2 " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        /// <summary>
        /// Per the text, the source for values 0 and 1 depends on whether ASP is enabled. It is the
        /// ASP output when ASP is enabled and the decimation path when it is not.
        /// </summary>
        public string OUTPUT_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 PCM data output from either Ch1 or Ch2 ADC decimation paths or " +
            "\nASP outputs (when ASP is enabled). " +
            "\n2'd0: Ch2 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 " +
            "\n2'd1: Ch2 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 (default) " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        public string OUTPUT_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 PCM data output from either Ch1 or Ch2 ADC decimation paths or " +
            "\nASP outputs (when ASP is enabled). " +
            "\n2'd0: Ch1 PCM data output is from ADC decimation path Ch1 or ASP output Ch1 (default) " +
            "\n2'd1: Ch1 PCM data output is from ADC decimation path Ch2 or ASP output Ch2 " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        public string DSD_MAPPING_CH2_TOOLTIP = "Re-maps Ch2 DSD data output from either Ch1 or Ch2 the ADC decimation paths. " +
            "\n2'd0: Ch2 DSD data output is from ADC decimation path Ch1 " +
            "\n2'd1: Ch2 DSD data output is from ADC decimation path Ch2 (default) " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        public string DSD_MAPPING_CH1_TOOLTIP = "Re-maps Ch1 DSD data output from either Ch1 or Ch2 of the ADC decimation paths. " +
            "\n2'd0: Ch1 DSD data output is from ADC decimation path Ch1 (default) " +
            "\n2'd1: Ch1 DSD data output is from ADC decimation path Ch2 " +
            "\n2'd2: Reserved " +
            "\n2'd3: Reserved";
        /// <summary>
        /// For n from 0 to 15, the dither level is 16 + n bits. For example, 5'd8 gives 24 bits.
        /// Every value from 16 to 31 in this 5-bit field means 32 bits with dither off, which is
        /// the default.
        /// </summary>
        public string DITHER_SCALE_TOOLTIP = "TPDF dither level: " +
            "\n5'd0: 16 bits " +
            "\n5'd1: 17 bits " +
            "\n5'd2: 18 bits " +
            "\n5'd3: 19 bits " +
            "\n5'd4: 20 bits " +
            "\n5'd5: 21 bits " +
            "\n5'd6: 22 bits " +
            "\n5'd7: 23 bits " +
            "\n5'd8: 24 bits " +
            "\n5'd9: 25 bits " +
            "\n5'd10: 26 bits " +
            "\n5'd11: 27 bits " +
            "\n5'd12: 28 bits " +
            "\n5'd13: 29 bits " +
            "\n5'd14: 30 bits " +
            "\n5'd15: 31 bits " +
            "\n>= 5'd16: 32 bits (TPDF dither disabled) (default)";
        /// <summary>
        /// The quantized width is 16 plus the number of leading one bits in the mask. 16'hFF00 has
        /// eight leading ones, so it gives 24 bits, and 16'h8000 has one, so it gives 17 bits. Only
        /// masks whose ones run contiguously from the top bit are listed, and any other mask is
        /// reserved.
        /// </summary>
        public string DITHER_MASK_TOOLTIP = "Mask off the LSB's of PCM data output. " +
            "\n16'h0000 => Quantized to 16 bits " +
            "\n16'h8000 => Quantized to 17 bits " +
            "\n16'hC000 => Quantized to18 bits " +
            "\n16'hE000 => Quantized to 19 bits " +
            "\n16'hF000 => Quantized to 20 bits " +
            "\n16'hF800 => Quantized to 21 bits " +
            "\n16'hFC00 => Quantized to 22 bits " +
            "\n16'hFE00 => Quantized to 23 bits " +
            "\n16'hFF00 => Quantized to 24 bits " +
            "\n16'hFF80 => Quantized to 25 bits " +
            "\n16'hFFC0 => Quantized to 26 bits " +
            "\n16'hFFE0 => Quantized to 27 bits " +
            "\n16'hFFF0 => Quantized to 28 bits " +
            "\n16'hFFF8 => Quantized to 29 bits " +
            "\n16'hFFFC => Quantized to 30 bits " +
            "\n16'hFFFE => Quantized to 31 bits " +
            "\n16'hFFFF => Quantized to 32 bits (default) " +
            "\nothers: Reserved";
        public string DSD_SYNC_TO_1FS_TOOLTIP = "In DSD mode, when enabled, DSD logic is sync to an 1FS signal input from GPIO2. " +
            "\nWhen not enabled, DSD logic is sync to DSD clock input from GPIO1. " +
            "\n1'b0: DSD logic is sync to DSD clock input from GPIO1 (default) " +
            "\n1'b1: DSD logic is sync to 1FS signal input from GPIO2";
        /// <summary>
        /// The lone "\n" fragment inserts an empty line between the valid range and the note. The
        /// note recommends 7'd10 within the 7-bit range 0 to 127.
        /// </summary>
        public string FS_PHASE_TOOLTIP = "Controls phase of the generated FS signals. " +
            "\nValid from 7'd0 to 7'd127 " +
            "\n" +
            "\nNote: Should be set to 7'd10 for phase alignment";
        public string ADD_N_REG_TOOLTIP = "Performance limitation dither. Check bonding/metal options F3 and F4.";
        public string EXP_ZEROS_INT_TOOLTIP = "Configurable outputs. All 0 by default.";
        public string SEL_3V_OSCREG_TOOLTIP = "Select RC oscillator regulator input supply voltage " +
            "\n1'b0: AVDD " +
            "\n1'b1: AVCC";
        /// <summary>
        /// Only five 4-bit patterns are given a meaning, and 4'b0000 stops the oscillator rather
        /// than selecting a frequency.
        /// </summary>
        public string FSEL_LVOSC_TOOLTIP = "Select the LV RC oscillator frequency " +
            "\n4'b1111: 2MHz " +
            "\n4'b1110: 1.5MHz " +
            "\n4'b1100: 1MHz " +
            "\n4'b1000: 500kHz " +
            "\n4'b0000: Shuts down the RC oscilllator";
        public string GPIO11_OUTPUT_SEL_TOOLTIP = "Set GPIO11 output: " +
            "\n1'b0: General GPIO function " +
            "\n1'b1: PLL_LOCK interruption";
        public string EXP_ONES_INT_TOOLTIP = "Configurable outputs. All 1 by default.";
        /// <summary>
        /// Together with the mask bits below, this determines whether a clip interrupt stays
        /// asserted. Per the text, an asserted, unmasked interrupt is held until this bit is set to
        /// 1.
        /// </summary>
        public string INTERRUPT_CLEAR_CH2_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch2 " +
            "\n1'b0: Interrupt held if asserted and not masked (default) " +
            "\n1'b1: Interrupt cleared";
        public string INTERRUPT_CLEAR_CH1_CLIP_DETECTION_TOOLTIP = "Clears the clip detection interrupt of ADC Ch1 " +
            "\n1'b0: Interrupt held if asserted and not masked (default) " +
            "\n1'b1: Interrupt cleared";
        /// <summary>
        /// The polarity here is that 0 masks the interrupt and 1 lets it be held. The default of 0
        /// therefore leaves clip interrupts masked.
        /// </summary>
        public string INTERRUPT_MASK_CH2_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch2 " +
            "\n1'b0: Interrupt masked (default) " +
            "\n1'b1: Interrupt held if asserted";
        public string INTERRUPT_MASK_CH1_CLIP_DETECTION_TOOLTIP = "Masks the clip detection interrupt of ADC Ch1 " +
            "\n1'b0: Interrupt masked (default) " +
            "\n1'b1: Interrupt held if asserted";
        public string SPDIF_CS_TOOLTIP = "Configures SPDIF sub-code bits.";
        public string SYNC_POSEDGE_FRAME_TOOLTIP = "Selects the logic is sync to which edge of the sync reference signal. " +
            "\n1'b0: Sync to negative edge of the sync reference (default) " +
            "\n1'b1: Sync to positive edge of the sync reference";
        public string DISABLE_SYNC_REF_TOOLTIP = "Disables the sync reference. " +
            "\n1'b0: Sync reference enabled (default) " +
            "\n1'b1: Sync reference disabled";
        public string FORCE_FIR_SYNC_TOOLTIP = "Forces FIR to re-sync to the reference. " +
            "\n1'b0: No force (default) " +
            "\n1'b1: Forces FIR to re-sync";
        public string DSD_DITHER_SCALE_TOOLTIP = "DSD noise shaped dither scale.";
        /// <summary>
        /// This is one of several sync options below that share one reference. Which signal serves
        /// as that reference is decided by AUTO_DSD_PHASE_SYNC, AUTO_WS_PHASE_SYNC and
        /// DSD_SYNC_TO_1FS.
        /// </summary>
        public string AUTO_ADC_CLKDIV_SYNC_TOOLTIP = "When enabled, the analog ADC clock divider is only allowed to change synchronously to the reference. " +
            "\n1'b0: Auto sync disabled (default) " +
            "\n1'b1: Auto sync enabled";
        public string AUTO_CLK_IADC_PHASE_SYNC_TOOLTIP = "Allows phase of CLK_IADC to be tuned automatically according to ADC input data. " +
            "\nOnly used when SYS_CLK is faster than CLK_IADC. " +
            "\n1'b0: CLK_IADC phase tuning disabled (default) " +
            "\n1'b1: Auto CLK_IADC phase tuning";
        /// <summary>
        /// The text gives a priority order for the sync reference: DSD_SYNC_TO_1FS overrides the
        /// DSD clock, and the DSD clock overrides WS. If this bit and AUTO_WS_PHASE_SYNC are both
        /// 1, the DSD clock on GPIO1 is used, or the 1FS input on GPIO2 if DSD_SYNC_TO_1FS is set.
        /// </summary>
        public string AUTO_DSD_PHASE_SYNC_TOOLTIP = "Uses DSD clock input from GPIO1 as the sync reference, unless DSD_SYNC_TO_1FS is set. " +
            "\n1'b0: DSD clock is not the sync reference (default) " +
            "\n1'b1: DSD clock is the sync reference, unless DSD_SYNC_TO_1FS is set";
        /// <summary>
        /// This bit defaults to 1, so WS on GPIO2 is the reference unless AUTO_DSD_PHASE_SYNC is
        /// set.
        /// </summary>
        public string AUTO_WS_PHASE_SYNC_TOOLTIP = "Uses WS input from GPIO2 as the sync reference, if AUTO_DSD_PHASE_SYNC is not set. " +
            "\n1'b0: WS is not the sync reference " +
            "\n1'b1: WS is the sync reference, if AUTO_DSD_PHASE_SYNC is not set (default)";
        /// <summary>
        /// The sync options from here to the end of the class all default to 1, unlike the earlier
        /// AUTO_ADC_CLKDIV_SYNC and AUTO_CLK_IADC_PHASE_SYNC, which default to 0.
        /// </summary>
        public string AUTO_ICG_EN_SYNC_TOOLTIP = "When enabled, the clock dividers and ADC enables are only allowed to " +
            "\nchange synchronously to the reference. " +
            "\n1'b0: Auto sync disabled " +
            "\n1'b1: Auto sync enabled (default)";
        public string AUTO_ICG_SYNC_TOOLTIP = "Allows programmable clock dividers to auto sync to the reference. " +
            "\n1'b0: Auto sync disabled " +
            "\n1'b1: Auto sync enabled (default)";
        public string AUTO_FIR_SYNC_TOOLTIP = "Allows FIR to auto sync to the reference. " +
            "\n1'b0: Auto sync disabled " +
            "\n1'b1: Auto sync enabled (default)";
        public string AUTO_FS_SYNC_TOOLTIP = "Allows FS signals to auto sync to the reference. " +
            "\n1'b0: Auto sync disabled " +
            "\n1'b1: Auto sync enabled (default)";
    }
    /// <summary>
    /// Holds the text for the ASP register block. It has the same field-per-register layout and
    /// literal notation as the system class. Most entries come in mirrored pairs, one for ASP1 and
    /// one for ASP2, so editing one side usually means editing its twin. The address and data
    /// entries are shared by both ASPs.
    /// </summary>
    public class ASPRegistersToolTips9822
    {
        /// <summary>
        /// Per the text, with this bit at 0 the program restarts at END, or at ENDNZ when its
        /// condition holds. With this bit at 1, the program always runs all 512 instructions before
        /// restarting.
        /// </summary>
        public string ASP1_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. " +
            "\n1'b0: ASP1 program re-starts when END or ENDNZ (with condition) is met (default) " +
            "\n1'b1: ASP1 program re-starts after all 512 instructions are executed";
        public string SELECT_ASP1_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP1_NUM + 1 (default) " +
            "\n1'b1: Divide by half of SELECT_ASP1_NUM + 1 " +
            "\nNote: Can only produce half of an odd number divide";
        /// <summary>
        /// The same 5-bit n + 1 rule as SELECT_ADC_NUM applies, giving ASP1 clock dividers 1 to 32.
        /// SELECT_ASP1_HALF halves odd dividers.
        /// </summary>
        public string SELECT_ASP1_NUM_TOOLTIP = "Whole number divide value + 1 for ASP1 clock (SYS_CLK/divide_value). " +
            "\n5'd0: Whole number divide value + 1 = 1 (default) " +
            "\n5'd1: Whole number divide value + 1 = 2 " +
            "\n5'd31: Whole number divide value + 1 = 32";
        public string ENABLE_ASP1_CLK_TOOLTIP = "Enables ASP1 clock. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        public string ASP2_IGNORE_END_TOOLTIP = "When enabled, the END and ENDNZ instructions are ignored. " +
            "\n1'b0: ASP2 program re-starts when END or ENDNZ (with condition) is met (default) " +
            "\n1'b1: ASP2 program re-starts after all 512 instructions are executed";
        public string SELECT_ASP2_HALF_TOOLTIP = "1'b0: Divide by SELECT_ASP2_NUM + 1 (default) " +
            "\n1'b1: Divide by half of SELECT_ASP2_NUM + 1 " +
            "\nNote: Can only produce half of an odd number divide";
        public string SELECT_ASP2_NUM_TOOLTIP = "Whole number divide value + 1 for ASP2 clock (SYS_CLK/divide_value). " +
            "\n5'd0: Whole number divide value + 1 = 1 (default) " +
            "\n5'd1: Whole number divide value + 1 = 2 " +
            "\n5'd31: Whole number divide value + 1 = 32";
        public string ENABLE_ASP2_CLK_TOOLTIP = "Enables ASP2 clock. " +
            "\n1'b0: Disabled (default) " +
            "\n1'b1: Enabled";
        /// <summary>
        /// The write enables for coefficient RAM and program memory are separate bits for each ASP.
        /// The text for ASP1_PROGRAM_EN and ASP2_PROGRAM_EN says programming is enabled before the
        /// ASP output is enabled and used in the signal path.
        /// </summary>
        public string ASP2_COEFF_WE_TOOLTIP = "Enables writing to the ASP2 coeff RAM. " +
            "\n1'b0: Writing disabled (default) " +
            "\n1'b1: Writing enabled";
        public string ASP1_COEFF_WE_TOOLTIP = "Enables writing to the ASP1 coeff RAM. " +
            "\n1'b0: Writing disabled (default) " +
            "\n1'b1: Writing enabled";
        public string ASP2_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP2 program memory. " +
            "\n1'b0: Writing disabled (default) " +
            "\n1'b1: Writing enabled";
        public string ASP1_PROGRAM_WE_TOOLTIP = "Enables writing to the ASP1 program memory. " +
            "\n1'b0: Writing disabled (default) " +
            "\n1'b1: Writing enabled";
        /// <summary>
        /// Per the text, the order is to enable programming first, write the program and
        /// coefficients, and only then set ENABLE_ASP2 so the processed data reaches the output.
        /// </summary>
        public string ASP2_PROGRAM_EN_TOOLTIP = "Enables ASP2 program memory and coeff RAM programming " +
            "\nbefore its output is enabled and used in the signal path. " +
            "\n1'b0: Programming disabled (default) " +
            "\n1'b1: Programming enabled";
        public string ASP1_PROGRAM_EN_TOOLTIP = "Enables ASP1 program memory and coeff RAM programming before its output is " +
            "\nenabled and used in the signal path. " +
            "\n1'b0: Programming disabled (default) " +
            "\n1'b1: Programming enabled";
        /// <summary>
        /// With this bit at 0, ASP2 is bypassed, so data flows to the output unprocessed by it.
        /// With this bit at 1, ASP2 processes data before output.
        /// </summary>
        public string ENABLE_ASP2_TOOLTIP = "Selects whether ASP2 is enabled and used in the signal path or disabled and bypassed. " +
            "\n1'b0: ASP2 is disabled and bypassed (default) " +
            "\n1'b1: ASP2 is enabled. Data is processed by ASP2 before output";
        public string ENABLE_ASP1_TOOLTIP = "Selects whether ASP1 is enabled and used in the signal path or disabled and bypassed. " +
            "\n1'b0: ASP1 is disabled and bypassed (default) " +
            "\n1'b1: ASP1 is enabled. Data is processed by ASP1 before output";
        /// <summary>
        /// Per the text, this address is shared by both ASPs. The target ASP is chosen by which
        /// program write enable is set.
        /// </summary>
        public string ASP_PROGRAM_ADDR_TOOLTIP = "Selects the program address when writing custom program codes for either ASP.";
        /// <summary>
        /// Per the text, each write places one 14-bit instruction at ASP_PROGRAM_ADDR. Writing a
        /// program therefore means setting the address, then the instruction, for each of up to 512
        /// slots.
        /// </summary>
        public string ASP_PROGRAM_IN_TOOLTIP = "A 14 bits program instruction that will be written to the address of " +
            "\neither ASP defined by ASP_PROGRAM_ADDR.";
        public string ASP_COEFF_ADDR_TOOLTIP = "Selects the coefficient address when writing custom coefficient for either ASP.";
        /// <summary>
        /// Each coefficient address holds two 32-bit halves, this MSB half and the LSB half, for 64
        /// bits in all. The text says this upper half typically carries Ch2 data.
        /// </summary>
        public string ASP_COEFF_MSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. " +
            "\nThese last 32 bits are typically used for the channel 2 data.";
        /// <summary>
        /// This is the lower 32-bit half at the same ASP_COEFF_ADDR. The text says it typically
        /// carries Ch1 data.
        /// </summary>
        public string ASP_COEFF_LSB_TOOLTIP = "A 32 bits coefficient that will be written to the address defined by ASP_COEFF_ADDR. " +
            "\nThese first 32 bits are typically used for the channel 1 data.";
        /// <summary>
        /// There are four step sizes, one for each channel of each ASP, and they are independent of
        /// the coefficient RAM written through ASP_COEFF_ADDR.
        /// </summary>
        public string ASP1_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP1.";
        public string ASP1_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP1.";
        public string ASP2_CH1_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch1 within ASP2.";
        public string ASP2_CH2_STEP_SIZE_TOOLTIP = "Programmable value to be used in multiplications for Ch2 within ASP2.";
        /// <summary>
        /// Each custom address is tied to one instruction in one ASP, MOV_RAM1_ADDR or
        /// MOV_RAM2_ADDR, giving four addresses in all.
        /// </summary>
        public string ASP1_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP1.";
        public string ASP1_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP1.";
        public string ASP2_CUSTOM_ADDR_TOOLTIP = "Custom address that can be accessed through the MOV_RAM1_ADDR instruction in ASP2.";
        public string ASP2_CUSTOM_ADDR2_TOOLTIP = "Custom address that can be accessed through the MOV_RAM2_ADDR instruction in ASP2.";
    }
}
