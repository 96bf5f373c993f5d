/*
 * Supplies the hover texts for the general-purpose pin and PWM register fields, as public string
 * fields named after each register field with a _TOOLTIP suffix. There are no methods: a caller
 * instantiates the class and reads the text for the control it labels. Each pin from 1 to 15 has
 * six texts: function select, output invert, weak keeper, input enable, output enable and
 * readback. Three PWM channels each get a high-time count text and a period text, and function
 * codes 9 to 11 route those PWM signals to a pin.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// All members are public, non-readonly instance fields with initializers, so one text can be
    /// replaced on a single instance without affecting others. Declaration order does not follow
    /// pin numbers (the function selects run 2, 1, 4, 3 and so on, up to 15), so the pin is known
    /// only from the field name.
    /// </summary>
    public class GPIORegistersToolTips9820
    {
        /// <summary>
        /// The 4-bit selector has 16 codes, 4'd0 to 4'd15, and the list gives a line for each, so
        /// every value the field can hold has a description; 4'd6 and 4'd7 are marked reserved. The
        /// last word of each line gives the direction that function uses, and 4'd1 is the only
        /// input.
        /// </summary>
        public string GPIO2_CFG_TOOLTIP = "Configure GPIO2 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// This text matches GPIO2's except for the pin number. The fifteen function-select texts
        /// are separate literals, so changing the function list means editing each one.
        /// </summary>
        public string GPIO1_CFG_TOOLTIP = "Configure GPIO1 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// The default code, 4'd0, is the shutdown entry rather than an input or output function.
        /// </summary>
        public string GPIO4_CFG_TOOLTIP = "Configure GPIO4 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Codes 4'd4 and 4'd5 drive the pin from the channel 1 and channel 2 clip interrupts. The
        /// clip threshold itself has its own text in the ADC channel tooltip class.
        /// </summary>
        public string GPIO3_CFG_TOOLTIP = "Configure GPIO3 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Codes 4'd9 to 4'd11 put PWM1, PWM2 and PWM3 on the pin. The waveform itself is set by
        /// the PWMn_COUNT and PWMn_FREQ texts at the end of this class.
        /// </summary>
        public string GPIO6_CFG_TOOLTIP = "Configure GPIO6 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Codes 4'd12 and 4'd13 output clock signals, while 4'd14 and 4'd15 drive a constant 0 or
        /// 1, per the Output 0 and Output 1 lines.
        /// </summary>
        public string GPIO5_CFG_TOOLTIP = "Configure GPIO5 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Code 4'd8 sends SPDIF data out of the pin.
        /// </summary>
        public string GPIO8_CFG_TOOLTIP = "Configure GPIO8 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Codes 4'd2 and 4'd3 both output data, as auxiliary outputs and raw data outputs, while
        /// 4'd1 is the matching auxiliary input.
        /// </summary>
        public string GPIO7_CFG_TOOLTIP = "Configure GPIO7 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// Direction appears both here and in the separate IE and OE bits described below. This
        /// class only holds texts and does not tie those fields together.
        /// </summary>
        public string GPIO10_CFG_TOOLTIP = "Configure GPIO10 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        public string GPIO9_CFG_TOOLTIP = "Configure GPIO9 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        public string GPIO12_CFG_TOOLTIP = "Configure GPIO12 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        public string GPIO11_CFG_TOOLTIP = "Configure GPIO11 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        public string GPIO14_CFG_TOOLTIP = "Configure GPIO14 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        public string GPIO13_CFG_TOOLTIP = "Configure GPIO13 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// GPIO15 has no swapped partner, so it closes the function-select block after GPIO13 and
        /// GPIO14.
        /// </summary>
        public string GPIO15_CFG_TOOLTIP = "Configure GPIO15 \n" +
            "GPIO Function Selection \n" +
            "4'd0 - Analog outputs off - shutdown (default) \n" +
            "4'd1 - Aux inputs - input \n" +
            "4'd2 - Aux outputs - output \n" +
            "4'd3 - Raw data outputs - output \n" +
            "4'd4 - Interrupt Ch1 clip - output \n" +
            "4'd5 - Interrupt Ch2 clip - output \n" +
            "4'd6 - Reserved \n" +
            "4'd7 - Reserved \n" +
            "4'd8 - SPDIF data output - output \n" +
            "4'd9 - Output PWM1 - output \n" +
            "4'd10 - Output PWM2 - output \n" +
            "4'd11 - Output PWM3 - output \n" +
            "4'd12 - CLK_IADC - output \n" +
            "4'd13 - CLK_ADC - output \n" +
            "4'd14 - Output 0 - output \n" +
            "4'd15 - Output 1 - output";

        /// <summary>
        /// The per-pin one-bit texts below all use the same two-line form: 1'b0 with its default,
        /// then 1'b1. Each block runs from pin 15 down to pin 1, and here 1'b1 inverts only the
        /// pin's output.
        /// </summary>
        public string INVERT_GPIO15_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO15 output";

        public string INVERT_GPIO14_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO14 output";

        public string INVERT_GPIO13_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO13 output";

        public string INVERT_GPIO12_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO12 output";

        public string INVERT_GPIO11_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO11 output";

        public string INVERT_GPIO10_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO10 output";

        public string INVERT_GPIO9_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO9 output";

        public string INVERT_GPIO8_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO8 output";

        public string INVERT_GPIO7_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO7 output";

        public string INVERT_GPIO6_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO6 output";

        public string INVERT_GPIO5_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO5 output";

        public string INVERT_GPIO4_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO4 output";

        public string INVERT_GPIO3_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO3 output";

        public string INVERT_GPIO2_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO2 output";

        public string INVERT_GPIO1_TOOLTIP = "1'b0: Non-invert (default) \n" +
            "1'b1: Invert GPIO1 output";

        /// <summary>
        /// The weak keeper is off by default, and since the field is one bit the text covers both
        /// of its states.
        /// </summary>
        public string GPIO15_WK_EN_TOOLTIP = "1'b0: GPIO15 weak keeper disabled (default) \n" +
            "1'b1: GPIO15 weak keeper enabled";

        public string GPIO14_WK_EN_TOOLTIP = "1'b0: GPIO14 weak keeper disabled (default) \n" +
            "1'b1: GPIO14 weak keeper enabled";

        public string GPIO13_WK_EN_TOOLTIP = "1'b0: GPIO13 weak keeper disabled (default) \n" +
            "1'b1: GPIO13 weak keeper enabled";

        public string GPIO12_WK_EN_TOOLTIP = "1'b0: GPIO12 weak keeper disabled (default) \n" +
            "1'b1: GPIO12 weak keeper enabled";

        public string GPIO11_WK_EN_TOOLTIP = "1'b0: GPIO11 weak keeper disabled (default) \n" +
            "1'b1: GPIO11 weak keeper enabled";

        public string GPIO10_WK_EN_TOOLTIP = "1'b0: GPIO10 weak keeper disabled (default) \n" +
            "1'b1: GPIO10 weak keeper enabled";

        public string GPIO9_WK_EN_TOOLTIP = "1'b0: GPIO9 weak keeper disabled (default) \n" +
            "1'b1: GPIO9 weak keeper enabled";

        public string GPIO8_WK_EN_TOOLTIP = "1'b0: GPIO8 weak keeper disabled (default) \n" +
            "1'b1: GPIO8 weak keeper enabled";

        public string GPIO7_WK_EN_TOOLTIP = "1'b0: GPIO7 weak keeper disabled (default) \n" +
            "1'b1: GPIO7 weak keeper enabled";

        public string GPIO6_WK_EN_TOOLTIP = "1'b0: GPIO6 weak keeper disabled (default) \n" +
            "1'b1: GPIO6 weak keeper enabled";

        public string GPIO5_WK_EN_TOOLTIP = "1'b0: GPIO5 weak keeper disabled (default) \n" +
            "1'b1: GPIO5 weak keeper enabled";

        public string GPIO4_WK_EN_TOOLTIP = "1'b0: GPIO4 weak keeper disabled (default) \n" +
            "1'b1: GPIO4 weak keeper enabled";

        public string GPIO3_WK_EN_TOOLTIP = "1'b0: GPIO3 weak keeper disabled (default) \n" +
            "1'b1: GPIO3 weak keeper enabled";

        public string GPIO2_WK_EN_TOOLTIP = "1'b0: GPIO2 weak keeper disabled (default) \n" +
            "1'b1: GPIO2 weak keeper enabled";

        public string GPIO1_WK_EN_TOOLTIP = "1'b0: GPIO1 weak keeper disabled (default) \n" +
            "1'b1: GPIO1 weak keeper enabled";

        /// <summary>
        /// Input enable is a separate one-bit field from the function select, and it defaults to
        /// disabled.
        /// </summary>
        public string GPIO15_IE_TOOLTIP = "1'b0: GPIO15 input disabled (default) \n" +
            "1'b1: GPIO15 input enabled";

        public string GPIO14_IE_TOOLTIP = "1'b0: GPIO14 input disabled (default) \n" +
            "1'b1: GPIO14 input enabled";

        public string GPIO13_IE_TOOLTIP = "1'b0: GPIO13 input disabled (default) \n" +
            "1'b1: GPIO13 input enabled";

        public string GPIO12_IE_TOOLTIP = "1'b0: GPIO12 input disabled (default) \n" +
            "1'b1: GPIO12 input enabled";

        public string GPIO11_IE_TOOLTIP = "1'b0: GPIO11 input disabled (default) \n" +
            "1'b1: GPIO11 input enabled";

        public string GPIO10_IE_TOOLTIP = "1'b0: GPIO10 input disabled (default) \n" +
            "1'b1: GPIO10 input enabled";

        public string GPIO9_IE_TOOLTIP = "1'b0: GPIO9 input disabled (default) \n" +
            "1'b1: GPIO9 input enabled";

        public string GPIO8_IE_TOOLTIP = "1'b0: GPIO8 input disabled (default) \n" +
            "1'b1: GPIO8 input enabled";

        public string GPIO7_IE_TOOLTIP = "1'b0: GPIO7 input disabled (default) \n" +
            "1'b1: GPIO7 input enabled";

        public string GPIO6_IE_TOOLTIP = "1'b0: GPIO6 input disabled (default) \n" +
            "1'b1: GPIO6 input enabled";

        public string GPIO5_IE_TOOLTIP = "1'b0: GPIO5 input disabled (default) \n" +
            "1'b1: GPIO5 input enabled";

        public string GPIO4_IE_TOOLTIP = "1'b0: GPIO4 input disabled (default) \n" +
            "1'b1: GPIO4 input enabled";

        public string GPIO3_IE_TOOLTIP = "1'b0: GPIO3 input disabled (default) \n" +
            "1'b1: GPIO3 input enabled";

        public string GPIO2_IE_TOOLTIP = "1'b0: GPIO2 input disabled (default) \n" +
            "1'b1: GPIO2 input enabled";

        public string GPIO1_IE_TOOLTIP = "1'b0: GPIO1 input disabled (default) \n" +
            "1'b1: GPIO1 input enabled";

        /// <summary>
        /// Here the default, 1'b0, leaves the pin tristated rather than driven at a level; 1'b1
        /// enables the output.
        /// </summary>
        public string GPIO15_OE_TOOLTIP = "1'b0: Tristate GPIO15 output (default) \n" +
            "1'b1: GPIO15 output enabled";

        public string GPIO14_OE_TOOLTIP = "1'b0: Tristate GPIO14 output (default) \n" +
            "1'b1: GPIO14 output enabled";

        public string GPIO13_OE_TOOLTIP = "1'b0: Tristate GPIO13 output (default) \n" +
            "1'b1: GPIO13 output enabled";

        public string GPIO12_OE_TOOLTIP = "1'b0: Tristate GPIO12 output (default) \n" +
            "1'b1: GPIO12 output enabled";

        public string GPIO11_OE_TOOLTIP = "1'b0: Tristate GPIO11 output (default) \n" +
            "1'b1: GPIO11 output enabled";

        public string GPIO10_OE_TOOLTIP = "1'b0: Tristate GPIO10 output (default) \n" +
            "1'b1: GPIO10 output enabled";

        public string GPIO9_OE_TOOLTIP = "1'b0: Tristate GPIO9 output (default) \n" +
            "1'b1: GPIO9 output enabled";

        public string GPIO8_OE_TOOLTIP = "1'b0: Tristate GPIO8 output (default) \n" +
            "1'b1: GPIO8 output enabled";

        public string GPIO7_OE_TOOLTIP = "1'b0: Tristate GPIO7 output (default) \n" +
            "1'b1: GPIO7 output enabled";

        public string GPIO6_OE_TOOLTIP = "1'b0: Tristate GPIO6 output (default) \n" +
            "1'b1: GPIO6 output enabled";

        public string GPIO5_OE_TOOLTIP = "1'b0: Tristate GPIO5 output (default) \n" +
            "1'b1: GPIO5 output enabled";

        public string GPIO4_OE_TOOLTIP = "1'b0: Tristate GPIO4 output (default) \n" +
            "1'b1: GPIO4 output enabled";

        public string GPIO3_OE_TOOLTIP = "1'b0: Tristate GPIO3 output (default) \n" +
            "1'b1: GPIO3 output enabled";

        public string GPIO2_OE_TOOLTIP = "1'b0: Tristate GPIO2 output (default) \n" +
            "1'b1: GPIO2 output enabled";

        public string GPIO1_OE_TOOLTIP = "1'b0: Tristate GPIO1 output (default) \n" +
            "1'b1: GPIO1 output enabled";

        /// <summary>
        /// Readback is a separate bit from IE: IE enables the input, and READ allows that input's
        /// value to be read back.
        /// </summary>
        public string GPIO15_READ_TOOLTIP = "1'b0: GPIO15 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO15 input";

        public string GPIO14_READ_TOOLTIP = "1'b0: GPIO14 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO14 input";

        public string GPIO13_READ_TOOLTIP = "1'b0: GPIO13 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO13 input";

        public string GPIO12_READ_TOOLTIP = "1'b0: GPIO12 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO12 input";

        public string GPIO11_READ_TOOLTIP = "1'b0: GPIO11 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO11 input";

        public string GPIO10_READ_TOOLTIP = "1'b0: GPIO10 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO10 input";

        public string GPIO9_READ_TOOLTIP = "1'b0: GPIO9 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO9 input";

        public string GPIO8_READ_TOOLTIP = "1'b0: GPIO8 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO8 input";

        public string GPIO7_READ_TOOLTIP = "1'b0: GPIO7 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO7 input";

        public string GPIO6_READ_TOOLTIP = "1'b0: GPIO6 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO6 input";

        public string GPIO5_READ_TOOLTIP = "1'b0: GPIO5 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO5 input";

        public string GPIO4_READ_TOOLTIP = "1'b0: GPIO4 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO4 input";

        public string GPIO3_READ_TOOLTIP = "1'b0: GPIO3 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO3 input";

        public string GPIO2_READ_TOOLTIP = "1'b0: GPIO2 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO2 input";

        public string GPIO1_READ_TOOLTIP = "1'b0: GPIO1 readback disabled (default) \n" +
            "1'b1: Allows readback of GPIO1 input";

        /// <summary>
        /// COUNT is the number of SYS_CLK cycles the output stays high in each period. As an 8-bit
        /// value it reaches at most 255 cycles.
        /// </summary>
        public string PWM1_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \n" +
            "Valid from 8'd0 to 8'd255";

        /// <summary>
        /// Worked example: PWM1_FREQ = 99 gives a period of 100 SYS_CLK cycles, so the frequency is
        /// SYS_CLK/100. PWM1_COUNT = 25 then gives 25/100 = 25% duty, and the first form agrees: 1
        /// − (100 − 25)/100 = 0.25. Because COUNT stops at 255, 100% duty needs FREQ ≤ 254; with
        /// FREQ = 999, the highest duty is 255/1000 = 25.5%.
        /// </summary>
        public string PWM1_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \n" +
            "Valid from 16'h0000 to 16'hFFFF \n" +
            "frequency (Hz)=SYS_CLK/(PWM1_FREQ+1) \n" +
            "Duty Cycle (%) = (1-(PWM1_FREQ+1-PWM1_COUNT)/(PWM1_FREQ+1)) = (PWM1_COUNT/(PWM1_FREQ+1))*100";

        /// <summary>
        /// PWM2 uses the same two fields and formulas as PWM1, with its own names in the text, and
        /// code 4'd10 routes it to a pin.
        /// </summary>
        public string PWM2_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \n" +
            "Valid from 8'd0 to 8'd255";

        /// <summary>
        /// Example at the top of the range: PWM2_FREQ = 16'hFFFF (65535) gives a period of 65536
        /// cycles, or SYS_CLK/65536. The 8-bit COUNT then reaches at most 255/65536, about 0.39%
        /// duty. FREQ = 0 gives a one-cycle period, with the frequency equal to SYS_CLK.
        /// </summary>
        public string PWM2_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \n" +
            "Valid from 16'h0000 to 16'hFFFF \n" +
            "frequency (Hz)=SYS_CLK/(PWM2_FREQ+1) \n" +
            "Duty Cycle (%) = (1-(PWM2_FREQ+1-PWM2_COUNT)/(PWM2_FREQ+1)) = (PWM2_COUNT/(PWM2_FREQ+1))*100";

        /// <summary>
        /// PWM3 follows the same rules, and code 4'd11 routes it to a pin.
        /// </summary>
        public string PWM3_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \n" +
            "Valid from 8'd0 to 8'd255";

        /// <summary>
        /// The duty formula treats COUNT as the high time within the FREQ+1 cycle period. For
        /// example, FREQ = 9 and COUNT = 5 give a 10-cycle period, a frequency of SYS_CLK/10 and
        /// 50% duty.
        /// </summary>
        public string PWM3_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \n" +
            "Valid from 16'h0000 to 16'hFFFF \n" +
            "frequency (Hz)=SYS_CLK/(PWM3_FREQ+1) \n" +
            "Duty Cycle (%) = (1-(PWM3_FREQ+1-PWM3_COUNT)/(PWM3_FREQ+1)) = (PWM3_COUNT/(PWM3_FREQ+1))*100";
    }
}
