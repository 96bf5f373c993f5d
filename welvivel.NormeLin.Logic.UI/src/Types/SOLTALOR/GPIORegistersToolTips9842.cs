/*
 * Holds fixed tooltip text for the GPIO and PWM register fields, with one public string per field
 * named after the field plus a _TOOLTIP suffix. Each of pins 1 to 15 gets six strings: function
 * select, output inversion, weak keeper, input enable, output enable and readback. The three PWM
 * channels each get a count string and a frequency string. Values use Verilog literal form, such
 * as 4'd9 for a four-bit decimal 9, and \n breaks a tooltip into lines. Nothing here computes
 * anything; the text only describes register encodings.
 */
using GalaSoft.MvvmLight;
using System.Linq;

namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// All members are public instance fields with initializers, not constants or properties. Every
    /// new instance carries the same text, and any code holding the instance can overwrite a
    /// string.
    /// </summary>
    public class GPIORegistersToolTips9842
    {
        /// <summary>
        /// A four-bit field gives 16 codes, 4'd0 to 4'd15, and the list uses all of them. Code 0 is
        /// the default shutdown state, code 1 is the only entry marked as input, and codes 2 to 15
        /// are all marked as output.
        /// </summary>
        public string GPIO2_CFG_TOOLTIP = "Configure GPIO2 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

        /// <summary>
        /// The fifteen function-select strings are identical apart from the pin number in their
        /// first line. Any change to the code list has to be repeated in each copy to keep the
        /// tooltips consistent.
        /// </summary>
        public string GPIO1_CFG_TOOLTIP = "Configure GPIO1 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// The declarations run in swapped pairs (2 then 1, 4 then 3, and so on), with 15 alone at the end.
/// Field order has no effect on the text a field holds.
/// </summary>
public string GPIO4_CFG_TOOLTIP = "Configure GPIO4 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO3_CFG_TOOLTIP = "Configure GPIO3 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// Codes 4'd4 to 4'd7 put a clip interrupt for channels 1 to 4 on the pin. For channel 1, the clip
/// threshold is the one described by ADC1_CLIP_LEVEL_TOOLTIP.
/// </summary>
public string GPIO6_CFG_TOOLTIP = "Configure GPIO6 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// Code 4'd8 is the only entry that routes SPDIF data to the pin.
/// </summary>
public string GPIO5_CFG_TOOLTIP = "Configure GPIO5 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// Codes 4'd9 to 4'd11 put PWM1 to PWM3 on the pin. Those signals are shaped by the PWMn_COUNT and
/// PWMn_FREQ fields whose tooltips close this class.
/// </summary>
public string GPIO8_CFG_TOOLTIP = "Configure GPIO8 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO7_CFG_TOOLTIP = "Configure GPIO7 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// Codes 4'd12 and 4'd13 expose the CLK_IADC and CLK_ADC clocks, while 4'd14 and 4'd15 are listed
/// as outputs named Output 0 and Output 1.
/// </summary>
public string GPIO10_CFG_TOOLTIP = "Configure GPIO10 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO9_CFG_TOOLTIP = "Configure GPIO9 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO12_CFG_TOOLTIP = "Configure GPIO12 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO11_CFG_TOOLTIP = "Configure GPIO11 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO14_CFG_TOOLTIP = "Configure GPIO14 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

public string GPIO13_CFG_TOOLTIP = "Configure GPIO13 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// GPIO15 has no pair partner, so its function-select string stands alone at the end of the group.
/// </summary>
public string GPIO15_CFG_TOOLTIP = "Configure GPIO15 \nGPIO Function Selection \n4'd0 - Analog outputs off - shutdown (default) \n4'd1 - Aux inputs - input \n4'd2 - Aux outputs - output \n4'd3 - Raw data outputs - output \n4'd4 - Interrupt Ch1 clip - output \n4'd5 - Interrupt Ch2 clip - output \n4'd6 - Interrupt Ch3 clip - output \n4'd7 - Interrupt Ch4 clip - output \n4'd8 - SPDIF data output - output \n4'd9 - Output PWM1 - output \n4'd10 - Output PWM2 - output \n4'd11 - Output PWM3 - output \n4'd12 - CLK_IADC - output \n4'd13 - CLK_ADC - output \n4'd14 - Output 0 - output \n4'd15 - Output 1 - output";

/// <summary>
/// The inversion strings list pins from 15 down to 1, as do the keeper, input, output and readback
/// groups after them. Bit 0 passes the pin output unchanged and bit 1 inverts it.
/// </summary>
public string INVERT_GPIO15_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO15 output";
public string INVERT_GPIO14_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO14 output";
public string INVERT_GPIO13_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO13 output";
public string INVERT_GPIO12_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO12 output";
public string INVERT_GPIO11_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO11 output";
public string INVERT_GPIO10_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO10 output";
public string INVERT_GPIO9_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO9 output";
public string INVERT_GPIO8_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO8 output";
public string INVERT_GPIO7_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO7 output";
public string INVERT_GPIO6_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO6 output";
public string INVERT_GPIO5_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO5 output";
public string INVERT_GPIO4_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO4 output";
public string INVERT_GPIO3_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO3 output";
public string INVERT_GPIO2_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO2 output";
/// <summary>
/// The inversion strings name the pin only in the 1'b1 line, so a copy made for another pin needs
/// just that one name changed.
/// </summary>
public string INVERT_GPIO1_TOOLTIP = "1'b0: Non-invert (default) \n1'b1: Invert GPIO1 output";

/// <summary>
/// The keeper strings name the pin in both lines: 1'b0 leaves the weak keeper off by default and
/// 1'b1 turns it on.
/// </summary>
public string GPIO15_WK_EN_TOOLTIP = "1'b0: GPIO15 weak keeper disabled (default) \n1'b1: GPIO15 weak keeper enabled";
public string GPIO14_WK_EN_TOOLTIP = "1'b0: GPIO14 weak keeper disabled (default) \n1'b1: GPIO14 weak keeper enabled";
public string GPIO13_WK_EN_TOOLTIP = "1'b0: GPIO13 weak keeper disabled (default) \n1'b1: GPIO13 weak keeper enabled";
public string GPIO12_WK_EN_TOOLTIP = "1'b0: GPIO12 weak keeper disabled (default) \n1'b1: GPIO12 weak keeper enabled";
public string GPIO11_WK_EN_TOOLTIP = "1'b0: GPIO11 weak keeper disabled (default) \n1'b1: GPIO11 weak keeper enabled";
public string GPIO10_WK_EN_TOOLTIP = "1'b0: GPIO10 weak keeper disabled (default) \n1'b1: GPIO10 weak keeper enabled";
public string GPIO9_WK_EN_TOOLTIP = "1'b0: GPIO9 weak keeper disabled (default) \n1'b1: GPIO9 weak keeper enabled";
public string GPIO8_WK_EN_TOOLTIP = "1'b0: GPIO8 weak keeper disabled (default) \n1'b1: GPIO8 weak keeper enabled";
public string GPIO7_WK_EN_TOOLTIP = "1'b0: GPIO7 weak keeper disabled (default) \n1'b1: GPIO7 weak keeper enabled";
public string GPIO6_WK_EN_TOOLTIP = "1'b0: GPIO6 weak keeper disabled (default) \n1'b1: GPIO6 weak keeper enabled";
public string GPIO5_WK_EN_TOOLTIP = "1'b0: GPIO5 weak keeper disabled (default) \n1'b1: GPIO5 weak keeper enabled";
public string GPIO4_WK_EN_TOOLTIP = "1'b0: GPIO4 weak keeper disabled (default) \n1'b1: GPIO4 weak keeper enabled";
public string GPIO3_WK_EN_TOOLTIP = "1'b0: GPIO3 weak keeper disabled (default) \n1'b1: GPIO3 weak keeper enabled";
public string GPIO2_WK_EN_TOOLTIP = "1'b0: GPIO2 weak keeper disabled (default) \n1'b1: GPIO2 weak keeper enabled";
public string GPIO1_WK_EN_TOOLTIP = "1'b0: GPIO1 weak keeper disabled (default) \n1'b1: GPIO1 weak keeper enabled";

/// <summary>
/// Input enable defaults to 1'b0. Reading the input back is described by a separate one-bit field
/// in the READ group further down, so enabling the input and reading it are two settings.
/// </summary>
public string GPIO15_IE_TOOLTIP = "1'b0: GPIO15 input disabled (default) \n1'b1: GPIO15 input enabled";
public string GPIO14_IE_TOOLTIP = "1'b0: GPIO14 input disabled (default) \n1'b1: GPIO14 input enabled";
public string GPIO13_IE_TOOLTIP = "1'b0: GPIO13 input disabled (default) \n1'b1: GPIO13 input enabled";
public string GPIO12_IE_TOOLTIP = "1'b0: GPIO12 input disabled (default) \n1'b1: GPIO12 input enabled";
public string GPIO11_IE_TOOLTIP = "1'b0: GPIO11 input disabled (default) \n1'b1: GPIO11 input enabled";
public string GPIO10_IE_TOOLTIP = "1'b0: GPIO10 input disabled (default) \n1'b1: GPIO10 input enabled";
public string GPIO9_IE_TOOLTIP = "1'b0: GPIO9 input disabled (default) \n1'b1: GPIO9 input enabled";
public string GPIO8_IE_TOOLTIP = "1'b0: GPIO8 input disabled (default) \n1'b1: GPIO8 input enabled";
public string GPIO7_IE_TOOLTIP = "1'b0: GPIO7 input disabled (default) \n1'b1: GPIO7 input enabled";
public string GPIO6_IE_TOOLTIP = "1'b0: GPIO6 input disabled (default) \n1'b1: GPIO6 input enabled";
public string GPIO5_IE_TOOLTIP = "1'b0: GPIO5 input disabled (default) \n1'b1: GPIO5 input enabled";
public string GPIO4_IE_TOOLTIP = "1'b0: GPIO4 input disabled (default) \n1'b1: GPIO4 input enabled";
public string GPIO3_IE_TOOLTIP = "1'b0: GPIO3 input disabled (default) \n1'b1: GPIO3 input enabled";
public string GPIO2_IE_TOOLTIP = "1'b0: GPIO2 input disabled (default) \n1'b1: GPIO2 input enabled";
public string GPIO1_IE_TOOLTIP = "1'b0: GPIO1 input disabled (default) \n1'b1: GPIO1 input enabled";

/// <summary>
/// Output enable defaults to 1'b0, described as tristate. By this text, a pin's output is driven
/// only once this bit is 1.
/// </summary>
public string GPIO15_OE_TOOLTIP = "1'b0: Tristate GPIO15 output (default) \n1'b1: GPIO15 output enabled";
public string GPIO14_OE_TOOLTIP = "1'b0: Tristate GPIO14 output (default) \n1'b1: GPIO14 output enabled";
public string GPIO13_OE_TOOLTIP = "1'b0: Tristate GPIO13 output (default) \n1'b1: GPIO13 output enabled";
public string GPIO12_OE_TOOLTIP = "1'b0: Tristate GPIO12 output (default) \n1'b1: GPIO12 output enabled";
public string GPIO11_OE_TOOLTIP = "1'b0: Tristate GPIO11 output (default) \n1'b1: GPIO11 output enabled";
public string GPIO10_OE_TOOLTIP = "1'b0: Tristate GPIO10 output (default) \n1'b1: GPIO10 output enabled";
public string GPIO9_OE_TOOLTIP = "1'b0: Tristate GPIO9 output (default) \n1'b1: GPIO9 output enabled";
public string GPIO8_OE_TOOLTIP = "1'b0: Tristate GPIO8 output (default) \n1'b1: GPIO8 output enabled";
public string GPIO7_OE_TOOLTIP = "1'b0: Tristate GPIO7 output (default) \n1'b1: GPIO7 output enabled";
public string GPIO6_OE_TOOLTIP = "1'b0: Tristate GPIO6 output (default) \n1'b1: GPIO6 output enabled";
public string GPIO5_OE_TOOLTIP = "1'b0: Tristate GPIO5 output (default) \n1'b1: GPIO5 output enabled";
public string GPIO4_OE_TOOLTIP = "1'b0: Tristate GPIO4 output (default) \n1'b1: GPIO4 output enabled";
public string GPIO3_OE_TOOLTIP = "1'b0: Tristate GPIO3 output (default) \n1'b1: GPIO3 output enabled";
public string GPIO2_OE_TOOLTIP = "1'b0: Tristate GPIO2 output (default) \n1'b1: GPIO2 output enabled";
/// <summary>
/// GPIO1 closes the output-enable group, matching the descending order used by the other per-pin
/// groups.
/// </summary>
public string GPIO1_OE_TOOLTIP = "1'b0: Tristate GPIO1 output (default) \n1'b1: GPIO1 output enabled";

/// <summary>
/// Each readback bit, when 1, allows the pin's input to be read back; 0 is the default.
/// </summary>
public string GPIO15_READ_TOOLTIP = "1'b0: GPIO15 readback disabled (default) \n1'b1: Allows readback of GPIO15 input";
public string GPIO14_READ_TOOLTIP = "1'b0: GPIO14 readback disabled (default) \n1'b1: Allows readback of GPIO14 input";
public string GPIO13_READ_TOOLTIP = "1'b0: GPIO13 readback disabled (default) \n1'b1: Allows readback of GPIO13 input";
public string GPIO12_READ_TOOLTIP = "1'b0: GPIO12 readback disabled (default) \n1'b1: Allows readback of GPIO12 input";
public string GPIO11_READ_TOOLTIP = "1'b0: GPIO11 readback disabled (default) \n1'b1: Allows readback of GPIO11 input";
public string GPIO10_READ_TOOLTIP = "1'b0: GPIO10 readback disabled (default) \n1'b1: Allows readback of GPIO10 input";
public string GPIO9_READ_TOOLTIP = "1'b0: GPIO9 readback disabled (default) \n1'b1: Allows readback of GPIO9 input";
public string GPIO8_READ_TOOLTIP = "1'b0: GPIO8 readback disabled (default) \n1'b1: Allows readback of GPIO8 input";
public string GPIO7_READ_TOOLTIP = "1'b0: GPIO7 readback disabled (default) \n1'b1: Allows readback of GPIO7 input";
public string GPIO6_READ_TOOLTIP = "1'b0: GPIO6 readback disabled (default) \n1'b1: Allows readback of GPIO6 input";
public string GPIO5_READ_TOOLTIP = "1'b0: GPIO5 readback disabled (default) \n1'b1: Allows readback of GPIO5 input";
public string GPIO4_READ_TOOLTIP = "1'b0: GPIO4 readback disabled (default) \n1'b1: Allows readback of GPIO4 input";
public string GPIO3_READ_TOOLTIP = "1'b0: GPIO3 readback disabled (default) \n1'b1: Allows readback of GPIO3 input";
public string GPIO2_READ_TOOLTIP = "1'b0: GPIO2 readback disabled (default) \n1'b1: Allows readback of GPIO2 input";
/// <summary>
/// GPIO1's readback string is the last of the ninety per-pin strings; the PWM strings follow.
/// </summary>
public string GPIO1_READ_TOOLTIP = "1'b0: GPIO1 readback disabled (default) \n1'b1: Allows readback of GPIO1 input";

/// <summary>
/// High time is counted in SYS_CLK periods, so a PWM1_COUNT of 8'd25 keeps the signal high for 25
/// clock periods in each cycle. Because the field is eight bits, the count tops out at 255.
/// </summary>
public string PWM1_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \nValid from 8'd0 to 8'd255";
/// <summary>
/// By the formula in the text, one PWM period lasts PWM1_FREQ+1 clock cycles. For example,
/// PWM1_FREQ 99 with a 1,000,000 Hz SYS_CLK gives 10,000 Hz, and PWM1_COUNT 25 then gives 25/100, a
/// 25% duty cycle. Both duty forms in the string reduce to the same ratio, since 1-(F+1-C)/(F+1)
/// equals C/(F+1).
/// </summary>
public string PWM1_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \nValid from 16'h0000 to 16'hFFFF \nfrequency (Hz)=SYS_CLK/(PWM1_FREQ+1) \nDuty Cycle (%) = (1-(PWM1_FREQ+1-PWM1_COUNT)/(PWM1_FREQ+1)) = (PWM1_COUNT/(PWM1_FREQ+1))*100";

/// <summary>
/// The PWM2 strings match PWM1 with only the channel name changed, so a wording edit for one
/// channel has to be copied to the others.
/// </summary>
public string PWM2_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \nValid from 8'd0 to 8'd255";
/// <summary>
/// The count is eight bits and the divider sixteen, so a duty ratio of COUNT/(FREQ+1) reaches 100%
/// only when FREQ+1 is at most 255. At 16'hFFFF the largest ratio is 255/65536, about 0.39%.
/// </summary>
public string PWM2_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \nValid from 16'h0000 to 16'hFFFF \nfrequency (Hz)=SYS_CLK/(PWM2_FREQ+1) \nDuty Cycle (%) = (1-(PWM2_FREQ+1-PWM2_COUNT)/(PWM2_FREQ+1)) = (PWM2_COUNT/(PWM2_FREQ+1))*100";

/// <summary>
/// PWM3_COUNT uses the same 8'd0 to 8'd255 range, and by the formula a count of 0 gives a 0% duty
/// cycle.
/// </summary>
public string PWM3_COUNT_TOOLTIP = "8-bit value to set the number of SYS_CLK periods the PWM signal is high for. \nValid from 8'd0 to 8'd255";
/// <summary>
/// With PWM3_FREQ at 16'h0000 the divider is 1, so the frequency equals SYS_CLK. The lowest
/// frequency, SYS_CLK/65536, comes from 16'hFFFF.
/// </summary>
public string PWM3_FREQ_TOOLTIP = "16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. \nValid from 16'h0000 to 16'hFFFF \nfrequency (Hz)=SYS_CLK/(PWM3_FREQ+1) \nDuty Cycle (%) = (1-(PWM3_FREQ+1-PWM3_COUNT)/(PWM3_FREQ+1)) = (PWM3_COUNT/(PWM3_FREQ+1))*100";
    }
}
