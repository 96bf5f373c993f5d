/*
 * Holds fixed help text for the fields of two hardware register blocks: one class covers per-pin
 * GPIO settings and three PWM generators, and the other covers one ADC channel's signal-path
 * controls. Neither class has methods, constructors or shared state. Each member is an independent
 * public instance string field, so a consumer must create an instance and read the field it needs
 * by name. The text gives field values as Verilog-style sized literals such as 4'd9 or 16'h7FFF,
 * where the number before the apostrophe is the bit width and the letter is the base.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{

    /// <summary>
    /// Every member here is a non-const, non-static instance field, so each instance carries its
    /// own set of references and any of them can be reassigned after construction. The fields form
    /// repeated per-pin groups for pins 1 to 15 (function select, invert, weak keeper, input
    /// enable, output enable and readback), followed by a count and frequency pair for each of
    /// three PWM outputs.
    /// </summary>
    public class GPIORegistersToolTips9840
    {
        /// <summary>
        /// The sixteen entries, 4'd0 through 4'd15, cover every value a 4-bit field can hold, so no
        /// code is left undescribed. Because the string is verbatim, the source file's own line
        /// breaks and the trailing space before each break become part of the tooltip text, and
        /// editing the file's line-ending style changes the stored string.
        /// </summary>
        public string GPIO2_CFG_TOOLTIP = @"Configure GPIO2 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 /// <summary>
 /// Apart from the pin number in the first line, this text matches every other function-select
 /// tooltip in the class. A change to the function table therefore has to be repeated in all
 /// fifteen copies, or different pins will show different tables for the same codes.
 /// </summary>
 public string GPIO1_CFG_TOOLTIP = @"Configure GPIO1 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 /// <summary>
 /// Fields are declared in pairs that swap pin order (2, 1, 4, 3, and so on). Lookup by field name
 /// does not depend on declaration order, so new pins can be inserted anywhere.
 /// </summary>
 public string GPIO4_CFG_TOOLTIP = @"Configure GPIO4 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO3_CFG_TOOLTIP = @"Configure GPIO3 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO6_CFG_TOOLTIP = @"Configure GPIO6 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO5_CFG_TOOLTIP = @"Configure GPIO5 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO8_CFG_TOOLTIP = @"Configure GPIO8 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO7_CFG_TOOLTIP = @"Configure GPIO7 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO10_CFG_TOOLTIP = @"Configure GPIO10 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO9_CFG_TOOLTIP = @"Configure GPIO9 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO12_CFG_TOOLTIP = @"Configure GPIO12 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO11_CFG_TOOLTIP = @"Configure GPIO11 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO14_CFG_TOOLTIP = @"Configure GPIO14 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 public string GPIO13_CFG_TOOLTIP = @"Configure GPIO13 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 /// <summary>
 /// This is the highest pin in the function-select group. The class has no GPIO0 or GPIO16 field,
 /// so any code that builds field names from a pin number only finds a match for 1 to 15.
 /// </summary>
 public string GPIO15_CFG_TOOLTIP = @"Configure GPIO15 
GPIO Function Selection 
4'd0 - Analog outputs off - shutdown (default) 
4'd1 - Aux inputs - input 
4'd2 - Aux outputs - output 
4'd3 - Raw data outputs - output 
4'd4 - Interrupt Ch1 clip - output 
4'd5 - Interrupt Ch2 clip - output 
4'd6 - Interrupt Ch3 clip - output 
4'd7 - Interrupt Ch4 clip - output 
4'd8 - SPDIF data output - output 
4'd9 - Output PWM1 - output 
4'd10 - Output PWM2 - output 
4'd11 - Output PWM3 - output 
4'd12 - CLK_IADC - output 
4'd13 - CLK_ADC - output 
4'd14 - Output 0 - output 
4'd15 - Output 1 - output";

 /// <summary>
 /// The invert group runs from pin 15 down to pin 1. 1'b0 and 1'b1 are one-bit binary literals, so
 /// these texts describe the only two states of a single-bit flag, and the default is the zero
 /// state.
 /// </summary>
 public string INVERT_GPIO15_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO15 output";

 public string INVERT_GPIO14_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO14 output";

 public string INVERT_GPIO13_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO13 output";

 public string INVERT_GPIO12_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO12 output";

 public string INVERT_GPIO11_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO11 output";

 public string INVERT_GPIO10_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO10 output";

 public string INVERT_GPIO9_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO9 output";

 public string INVERT_GPIO8_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO8 output";

 public string INVERT_GPIO7_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO7 output";

 public string INVERT_GPIO6_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO6 output";

 public string INVERT_GPIO5_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO5 output";

 public string INVERT_GPIO4_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO4 output";

 public string INVERT_GPIO3_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO3 output";

 public string INVERT_GPIO2_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO2 output";

 /// <summary>
 /// Only this pin-1 entry ends the descending invert run; the weak-keeper group that follows
 /// restarts at pin 15.
 /// </summary>
 public string INVERT_GPIO1_TOOLTIP = @"1'b0: Non-invert (default) 
1'b1: Invert GPIO1 output";

 /// <summary>
 /// In every weak-keeper text, 0 is listed as disabled and as the default. A UI showing these next
 /// to a checkbox would map unchecked to 1'b0.
 /// </summary>
 public string GPIO15_WK_EN_TOOLTIP = @"1'b0: GPIO15 weak keeper disabled (default) 
1'b1: GPIO15 weak keeper enabled";

 public string GPIO14_WK_EN_TOOLTIP = @"1'b0: GPIO14 weak keeper disabled (default) 
1'b1: GPIO14 weak keeper enabled";

 public string GPIO13_WK_EN_TOOLTIP = @"1'b0: GPIO13 weak keeper disabled (default) 
1'b1: GPIO13 weak keeper enabled";

 public string GPIO12_WK_EN_TOOLTIP = @"1'b0: GPIO12 weak keeper disabled (default) 
1'b1: GPIO12 weak keeper enabled";

 public string GPIO11_WK_EN_TOOLTIP = @"1'b0: GPIO11 weak keeper disabled (default) 
1'b1: GPIO11 weak keeper enabled";

 public string GPIO10_WK_EN_TOOLTIP = @"1'b0: GPIO10 weak keeper disabled (default) 
1'b1: GPIO10 weak keeper enabled";

 public string GPIO9_WK_EN_TOOLTIP = @"1'b0: GPIO9 weak keeper disabled (default) 
1'b1: GPIO9 weak keeper enabled";

 public string GPIO8_WK_EN_TOOLTIP = @"1'b0: GPIO8 weak keeper disabled (default) 
1'b1: GPIO8 weak keeper enabled";

 public string GPIO7_WK_EN_TOOLTIP = @"1'b0: GPIO7 weak keeper disabled (default) 
1'b1: GPIO7 weak keeper enabled";

 public string GPIO6_WK_EN_TOOLTIP = @"1'b0: GPIO6 weak keeper disabled (default) 
1'b1: GPIO6 weak keeper enabled";

 public string GPIO5_WK_EN_TOOLTIP = @"1'b0: GPIO5 weak keeper disabled (default) 
1'b1: GPIO5 weak keeper enabled";

 public string GPIO4_WK_EN_TOOLTIP = @"1'b0: GPIO4 weak keeper disabled (default) 
1'b1: GPIO4 weak keeper enabled";

 public string GPIO3_WK_EN_TOOLTIP = @"1'b0: GPIO3 weak keeper disabled (default) 
1'b1: GPIO3 weak keeper enabled";

 public string GPIO2_WK_EN_TOOLTIP = @"1'b0: GPIO2 weak keeper disabled (default) 
1'b1: GPIO2 weak keeper enabled";

 public string GPIO1_WK_EN_TOOLTIP = @"1'b0: GPIO1 weak keeper disabled (default) 
1'b1: GPIO1 weak keeper enabled";

 /// <summary>
 /// In the input-enable texts, 0 means disabled and is the default. A pin's input state can only be
 /// read back through the READ group further down when that group's bit is 1.
 /// </summary>
 public string GPIO15_IE_TOOLTIP = @"1'b0: GPIO15 input disabled (default) 
1'b1: GPIO15 input enabled";

 public string GPIO14_IE_TOOLTIP = @"1'b0: GPIO14 input disabled (default) 
1'b1: GPIO14 input enabled";

 public string GPIO13_IE_TOOLTIP = @"1'b0: GPIO13 input disabled (default) 
1'b1: GPIO13 input enabled";

 public string GPIO12_IE_TOOLTIP = @"1'b0: GPIO12 input disabled (default) 
1'b1: GPIO12 input enabled";

 public string GPIO11_IE_TOOLTIP = @"1'b0: GPIO11 input disabled (default) 
1'b1: GPIO11 input enabled";

 public string GPIO10_IE_TOOLTIP = @"1'b0: GPIO10 input disabled (default) 
1'b1: GPIO10 input enabled";

 public string GPIO9_IE_TOOLTIP = @"1'b0: GPIO9 input disabled (default) 
1'b1: GPIO9 input enabled";

 public string GPIO8_IE_TOOLTIP = @"1'b0: GPIO8 input disabled (default) 
1'b1: GPIO8 input enabled";

 public string GPIO7_IE_TOOLTIP = @"1'b0: GPIO7 input disabled (default) 
1'b1: GPIO7 input enabled";

 public string GPIO6_IE_TOOLTIP = @"1'b0: GPIO6 input disabled (default) 
1'b1: GPIO6 input enabled";

 public string GPIO5_IE_TOOLTIP = @"1'b0: GPIO5 input disabled (default) 
1'b1: GPIO5 input enabled";

 public string GPIO4_IE_TOOLTIP = @"1'b0: GPIO4 input disabled (default) 
1'b1: GPIO4 input enabled";

 public string GPIO3_IE_TOOLTIP = @"1'b0: GPIO3 input disabled (default) 
1'b1: GPIO3 input enabled";

 public string GPIO2_IE_TOOLTIP = @"1'b0: GPIO2 input disabled (default) 
1'b1: GPIO2 input enabled";

 public string GPIO1_IE_TOOLTIP = @"1'b0: GPIO1 input disabled (default) 
1'b1: GPIO1 input enabled";

 /// <summary>
 /// In the output-enable texts, 0 means tristate, so the pin is left undriven (high impedance)
 /// rather than driven low. Setting a function code that is marked "output" in the function-select
 /// table does not by itself change what this text says about the default state.
 /// </summary>
 public string GPIO15_OE_TOOLTIP = @"1'b0: Tristate GPIO15 output (default) 
1'b1: GPIO15 output enabled";

 public string GPIO14_OE_TOOLTIP = @"1'b0: Tristate GPIO14 output (default) 
1'b1: GPIO14 output enabled";

 public string GPIO13_OE_TOOLTIP = @"1'b0: Tristate GPIO13 output (default) 
1'b1: GPIO13 output enabled";

 public string GPIO12_OE_TOOLTIP = @"1'b0: Tristate GPIO12 output (default) 
1'b1: GPIO12 output enabled";

 public string GPIO11_OE_TOOLTIP = @"1'b0: Tristate GPIO11 output (default) 
1'b1: GPIO11 output enabled";

 public string GPIO10_OE_TOOLTIP = @"1'b0: Tristate GPIO10 output (default) 
1'b1: GPIO10 output enabled";

 public string GPIO9_OE_TOOLTIP = @"1'b0: Tristate GPIO9 output (default) 
1'b1: GPIO9 output enabled";

 public string GPIO8_OE_TOOLTIP = @"1'b0: Tristate GPIO8 output (default) 
1'b1: GPIO8 output enabled";

 public string GPIO7_OE_TOOLTIP = @"1'b0: Tristate GPIO7 output (default) 
1'b1: GPIO7 output enabled";

 public string GPIO6_OE_TOOLTIP = @"1'b0: Tristate GPIO6 output (default) 
1'b1: GPIO6 output enabled";

 public string GPIO5_OE_TOOLTIP = @"1'b0: Tristate GPIO5 output (default) 
1'b1: GPIO5 output enabled";

 public string GPIO4_OE_TOOLTIP = @"1'b0: Tristate GPIO4 output (default) 
1'b1: GPIO4 output enabled";

 public string GPIO3_OE_TOOLTIP = @"1'b0: Tristate GPIO3 output (default) 
1'b1: GPIO3 output enabled";

 public string GPIO2_OE_TOOLTIP = @"1'b0: Tristate GPIO2 output (default) 
1'b1: GPIO2 output enabled";

 public string GPIO1_OE_TOOLTIP = @"1'b0: Tristate GPIO1 output (default) 
1'b1: GPIO1 output enabled";

 /// <summary>
 /// The readback texts describe reading the pin's input value, and readback is off by default. They
 /// sit beside the input-enable group, and both are per-pin single-bit flags.
 /// </summary>
 public string GPIO15_READ_TOOLTIP = @"1'b0: GPIO15 readback disabled (default) 
1'b1: Allows readback of GPIO15 input";

 public string GPIO14_READ_TOOLTIP = @"1'b0: GPIO14 readback disabled (default) 
1'b1: Allows readback of GPIO14 input";

 public string GPIO13_READ_TOOLTIP = @"1'b0: GPIO13 readback disabled (default) 
1'b1: Allows readback of GPIO13 input";

 public string GPIO12_READ_TOOLTIP = @"1'b0: GPIO12 readback disabled (default) 
1'b1: Allows readback of GPIO12 input";

 public string GPIO11_READ_TOOLTIP = @"1'b0: GPIO11 readback disabled (default) 
1'b1: Allows readback of GPIO11 input";

 public string GPIO10_READ_TOOLTIP = @"1'b0: GPIO10 readback disabled (default) 
1'b1: Allows readback of GPIO10 input";

 public string GPIO9_READ_TOOLTIP = @"1'b0: GPIO9 readback disabled (default) 
1'b1: Allows readback of GPIO9 input";

 public string GPIO8_READ_TOOLTIP = @"1'b0: GPIO8 readback disabled (default) 
1'b1: Allows readback of GPIO8 input";

 public string GPIO7_READ_TOOLTIP = @"1'b0: GPIO7 readback disabled (default) 
1'b1: Allows readback of GPIO7 input";

 public string GPIO6_READ_TOOLTIP = @"1'b0: GPIO6 readback disabled (default) 
1'b1: Allows readback of GPIO6 input";

 public string GPIO5_READ_TOOLTIP = @"1'b0: GPIO5 readback disabled (default) 
1'b1: Allows readback of GPIO5 input";

 public string GPIO4_READ_TOOLTIP = @"1'b0: GPIO4 readback disabled (default) 
1'b1: Allows readback of GPIO4 input";

 public string GPIO3_READ_TOOLTIP = @"1'b0: GPIO3 readback disabled (default) 
1'b1: Allows readback of GPIO3 input";

 public string GPIO2_READ_TOOLTIP = @"1'b0: GPIO2 readback disabled (default) 
1'b1: Allows readback of GPIO2 input";

 public string GPIO1_READ_TOOLTIP = @"1'b0: GPIO1 readback disabled (default) 
1'b1: Allows readback of GPIO1 input";

 /// <summary>
 /// COUNT is 8 bits wide (0 to 255) while FREQ is 16 bits wide, so the highest duty cycle reachable
 /// depends on FREQ. For example, with FREQ = 1023 the period is 1024 clocks and COUNT = 255 gives
 /// at most 255/1024, about 24.9 percent.
 /// </summary>
 public string PWM1_COUNT_TOOLTIP = @"8-bit value to set the number of SYS_CLK periods the PWM signal is high for. 
Valid from 8'd0 to 8'd255";

 /// <summary>
 /// Worked example from the formula in this text: with FREQ = 99 the period is 100 SYS_CLK cycles,
 /// so the frequency is SYS_CLK/100. COUNT = 25 then gives 25/100 × 100 = 25 percent duty. FREQ = 0
 /// gives a one-cycle period, and the frequency equals SYS_CLK.
 /// </summary>
 public string PWM1_FREQ_TOOLTIP = @"16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. 
Valid from 16'h0000 to 16'hFFFF 
frequency (Hz)=SYS_CLK/(PWM1_FREQ+1) 
Duty Cycle (%) = (1-(PWM1_FREQ+1-PWM1_COUNT)/(PWM1_FREQ+1)) = (PWM1_COUNT/(PWM1_FREQ+1))*100";

 /// <summary>
 /// This has the same wording as the PWM1 count text. The three COUNT tooltips name no channel, so
 /// a user can only tell them apart by where they appear.
 /// </summary>
 public string PWM2_COUNT_TOOLTIP = @"8-bit value to set the number of SYS_CLK periods the PWM signal is high for. 
Valid from 8'd0 to 8'd255";

 /// <summary>
 /// This has the same structure as the PWM1 frequency text, but the formulas name PWM2 fields. A
 /// wording change made to one PWM formula has to be copied by hand to the other two, keeping each
 /// one's own channel number.
 /// </summary>
 public string PWM2_FREQ_TOOLTIP = @"16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. 
Valid from 16'h0000 to 16'hFFFF 
frequency (Hz)=SYS_CLK/(PWM2_FREQ+1) 
Duty Cycle (%) = (1-(PWM2_FREQ+1-PWM2_COUNT)/(PWM2_FREQ+1)) = (PWM2_COUNT/(PWM2_FREQ+1))*100";

 /// <summary>
 /// This is the PWM3 counterpart of the 8-bit high-time count, with the same 0 to 255 range.
 /// </summary>
 public string PWM3_COUNT_TOOLTIP = @"8-bit value to set the number of SYS_CLK periods the PWM signal is high for. 
Valid from 8'd0 to 8'd255";

 /// <summary>
 /// These are the formulas for the last PWM channel. With FREQ = 65535 (16'hFFFF) the period is
 /// 65536 clocks, so even COUNT = 255 gives under 0.4 percent duty.
 /// </summary>
 public string PWM3_FREQ_TOOLTIP = @"16-bit value to set the frequency of the PWM signal in terms of SYS_CLK divisions. 
Valid from 16'h0000 to 16'hFFFF 
frequency (Hz)=SYS_CLK/(PWM3_FREQ+1) 
Duty Cycle (%) = (1-(PWM3_FREQ+1-PWM3_COUNT)/(PWM3_FREQ+1)) = (PWM3_COUNT/(PWM3_FREQ+1))*100";
    }

    /// <summary>
    /// Every field name here starts with ADC1_, and the texts describe one ADC channel's filters,
    /// THD compensation, peak and clip detection, offset, volume and custom decimation
    /// coefficients. Like the GPIO class, it holds only independent public instance strings.
    /// </summary>
    public class ADCCH1RegistersToolTips9840
    {
        /// <summary>
        /// The five bypass flags (two FIR decimation stages and three IIR stages) share one
        /// pattern: 0 keeps the stage in the path and is the default, and 1 bypasses it.
        /// </summary>
        public string ADC1_BYPASS_FIR2X_TOOLTIP = @"1'b0: Non-bypass (default) 
1'b1: Bypass DFir_2x";

        public string ADC1_BYPASS_FIR4X_TOOLTIP = @"1'b0: Non-bypass (default) 
1'b1: Bypass DFir_4x";

        public string ADC1_BYPASS_IIR3_TOOLTIP = @"1'b0: Non-bypass (default) 
1'b1: Bypass IIR3";

        public string ADC1_BYPASS_IIR2_TOOLTIP = @"1'b0: Non-bypass (default) 
1'b1: Bypass IIR2";

        public string ADC1_BYPASS_IIR1_TOOLTIP = @"1'b0: Non-bypass (default) 
1'b1: Bypass IIR1";

        /// <summary>
        /// The text documents only the 0 state and says it is the default.
        /// </summary>
        public string ADC1_ENABLE_DC_BLOCKING_TOOLTIP = @"Enables DC blocking path. 
1'b0: Disabled (default)";

        /// <summary>
        /// The text says negation applies to data coming from the analog ADC, and that 0 (no
        /// negation) is the default.
        /// </summary>
        public string ADC1_NEG_SEL_TOOLTIP = @"Negates data input from analog ADC. 
1'b0: No negation (default) 
1'b1: Negates input data";

        /// <summary>
        /// The text gives no address width or range, so the valid addresses have to come from the
        /// register definition rather than from this tooltip.
        /// </summary>
        public string ADC1_CORRECTION_ADDR_TOOLTIP = @"Selects the address when writing the THD compensation RAM.";

        /// <summary>
        /// Together with the address and data tooltips, this describes a RAM write in which
        /// address, data and a write-enable bit are separate fields. The text gives no order for
        /// setting them.
        /// </summary>
        public string ADC1_CORRECTION_WE_TOOLTIP = @"Enables writing to the THD compensation RAM. 
1'b0: Writing disabled (default) 
1'b1: Writing enabled";

        /// <summary>
        /// THD compensation is bypassed by default. Per this text, the RAM written through the
        /// address, data and write-enable fields only affects the signal when this bit is 1.
        /// </summary>
        public string ADC1_ENABLE_THD_COMP_TOOLTIP = @"Selects whether THD compensation is enabled and used in the signal path or disabled and bypassed. 
1'b0: THD compensation is disabled and bypassed (default) 
1'b1: THD compensation is enabled. Data is processed by THD compensation";

        /// <summary>
        /// The text describes a 16-bit value and names 16'hFFFF as the maximum, labelled -42dB.
        /// </summary>
        public string ADC1_CORRECTION_DATA_TOOLTIP = @"A 16 bits THD corrected value that will be written to the address of the THD compensation RAM. 
Maximum -42dB (16'hFFFF).";

        /// <summary>
        /// When this bit is 1 the peak detector's stored value stops updating, so a readback sees a
        /// fixed value rather than one that decays between reads.
        /// </summary>
        public string ADC1_LOCK_PEAK_TOOLTIP = @"Locks the stored value of the peak detector for reading back. 
1'b0: Stored value is allowed to update (default) 
1'b1: Stored value is locked";

        /// <summary>
        /// Per the text, decay applies only while the input is below the stored peak. 0 gives
        /// instant decay and is the default, and larger values decay more slowly.
        /// </summary>
        public string ADC1_DECAY_RATE_TOOLTIP = @"Sets the speed at which the stored value of the peak detector will decay when the input 
signal is below the stored value. 
5'd63 = Slowest decay 
5'd0 = Instant decay (default)";

        /// <summary>
        /// This bypass affects only the peak detector's input. IIR1 and IIR2, which it names, also
        /// have their own bandwidth fields further down in this class.
        /// </summary>
        public string ADC1_BYPASS_PEAK_FILTER_TOOLTIP = @"When enabled, the peak filters (IIR1 and IIR2) are bypassed for the peak detector. 
1'b0: Non-bypass (default) 
1'b1: Peak filter bypassed";

        /// <summary>
        /// The peak detector is off by default, so the lock, decay and peak-filter settings above
        /// describe a detector that does nothing until this bit is 1.
        /// </summary>
        public string ADC1_ENABLE_PEAK_DETECT_TOOLTIP = @"Enables the ADC signal peak detector. 
1'b0: Disabled (default) 
1'b1: Enabled";

        /// <summary>
        /// Worked numbers: each halving of the threshold is about -6dB, so going from 8'hff (0dB)
        /// to 8'h01 is seven halvings, or -42dB. A threshold of 8'h7f is therefore about -6dB.
        /// </summary>
        public string ADC1_CLIP_LEVEL_TOOLTIP = @"Threshold value of the clip detector. Valid from 8'hff (0dB) to 8'h01 (-42dB).";

        /// <summary>
        /// The value is signed two's complement. 16'h8000 is the most negative value (largest
        /// magnitude) and 16'hFFFF is -1 (smallest magnitude), so the negative range mirrors the
        /// positive range 16'h7FFF to 16'h0001. Zero means no offset.
        /// </summary>
        public string ADC1_DC_OFFSET_TOOLTIP = @"ADC DC offset. Signed. Shift right 1 bit corresponds to -6dB. 
Positive offset is valid from 16'h7FFF (-30dB) to 16'h0001 (-114dB). 
Negative offset is valid from 16'h8000 (-30dB) to 16'hFFFF (-114dB). 
16'h0000 corresponds to zero offset.";

        /// <summary>
        /// Using the text's rule of -6dB per one-bit right shift: 16'h7FFF is 0dB, 16'h4000 is
        /// about -6dB, and 16'h2000 is about -12dB. The text lists no meaning for values with the
        /// sign bit set (16'h8000 and above).
        /// </summary>
        public string ADC1_VOLUME_TOOLTIP = @"Next desired ADC volume coefficient. Signed. Shift right 1 bit corresponds to -6dB. 
Valid from 16'h7FFF (0dB) (default) to 16'h0001 (-84dB). 
16'd0 corresponds to mute.";

        /// <summary>
        /// The rate is not monotonic at zero: 0 means an instant change, 1 is the slowest ramp, and
        /// 255 is the fastest.
        /// </summary>
        public string ADC1_VOLUME_RATE_TOOLTIP = @"Value by which the old coefficient value is incremented/decremented to reach the new coefficient. 
Valid from 8'd0 (instant) to 8'd255 (fastest), where 8'd1 is the slowest ramp_rate.";

        /// <summary>
        /// For codes 0 to 7, the bandwidth is the default bandwidth × 2^(4 − code). Code 3'b100
        /// gives the default, 3'b000 gives ×16, and 3'b110 gives /4.
        /// </summary>
        public string ADC1_BW_IIR2_TOOLTIP = @"IIR2 bandwidth control. 
3'b000: Default Bandwidth * 16 
3'b001: Default Bandwidth * 8 
3'b010: Default Bandwidth * 4 
3'b011: Default Bandwidth * 2 
3'b100: Default Bandwidth 
3'b101: Default Bandwidth/2 
3'b110: Default Bandwidth/4 
3'b111: Default Bandwidth/8";

        /// <summary>
        /// This table is identical to the IIR2 and IIR3 bandwidth tables. It gives no default code,
        /// although the code 3'b100 entry is the unscaled bandwidth.
        /// </summary>
        public string ADC1_BW_IIR1_TOOLTIP = @"IIR1 bandwidth control. 
3'b000: Default Bandwidth * 16 
3'b001: Default Bandwidth * 8 
3'b010: Default Bandwidth * 4 
3'b011: Default Bandwidth * 2 
3'b100: Default Bandwidth 
3'b101: Default Bandwidth/2 
3'b110: Default Bandwidth/4 
3'b111: Default Bandwidth/8";

        /// <summary>
        /// The scale rises by 6dB for each step of the 2-bit code, so code 2'd3 gives 3 × 6 = 18dB.
        /// The text does not mark a default.
        /// </summary>
        public string ADC1_DATA_SCALE_TOOLTIP = @"ADC data scale. 
2'd0: 0dB 
2'd1: 6dB 
2'd2: 12dB 
2'd3: 18dB";

        /// <summary>
        /// The IIR3 bandwidth follows the same formula as IIR1 and IIR2, default bandwidth × 2^(4 −
        /// code).
        /// </summary>
        public string ADC1_BW_IIR3_TOOLTIP = @"IIR3 bandwidth control. 
3'b000: Default Bandwidth * 16 
3'b001: Default Bandwidth * 8 
3'b010: Default Bandwidth * 4 
3'b011: Default Bandwidth * 2 
3'b100: Default Bandwidth 
3'b101: Default Bandwidth/2 
3'b110: Default Bandwidth/4 
3'b111: Default Bandwidth/8";

        /// <summary>
        /// The 3-bit field selects one of eight built-in 8x decimation shapes, and 3'd0 (minimum
        /// phase) is the default. Per the programmable-coefficient tooltip below, this choice is
        /// ignored once custom coefficients are enabled.
        /// </summary>
        public string ADC1_FILTER_SHAPE_TOOLTIP = @"Selects the 8x decimation FIR filter shape. 
3'd0: Minimum phase (default) 
3'd1: Linear phase apodizing 
3'd2: Linear phase fast roll-off 
3'd3: Linear phase fast roll-off low ripple 
3'd4: Linear phase slow roll-off 
3'd5: Minimum phase fast roll-off 
3'd6: Minimum phase slow roll-off 
3'd7: Minimum phase slow roll-off low dispersion";

        /// <summary>
        /// This is the write enable for the coefficient RAM. Stage, address and coefficient value
        /// are separate fields, described in the tooltips that follow.
        /// </summary>
        public string ADC1_PROG_COEFF_WRITE_EN_TOOLTIP = @"Enables writing to the programmable coefficient RAM. 
1'b0: Disables write signal to the coefficient RAM (default) 
1'b1: Enables write signal to the coefficient RAM.";

        /// <summary>
        /// With 0, the filter comes from FILTER_SHAPE; with 1, it uses coefficients loaded through
        /// PROG_COEFF_IN. These are the two ways the text describes to choose the decimation
        /// filter.
        /// </summary>
        public string ADC1_PROG_COEFF_EN_TOOLTIP = @"Enables the custom decimation filter coefficients. 
1'b0: Uses a built-in filter selected by FILTER_SHAPE (default) 
1'b1: Uses the coefficients programmed via PROG_COEFF_IN";

        /// <summary>
        /// The stage bit decides which decimation filter a coefficient write targets: 0 selects the
        /// 4x stage (the default) and 1 selects the 2x stage. The same stages can be bypassed
        /// through the FIR bypass flags at the top of this class.
        /// </summary>
        public string ADC1_PROG_COEFF_STAGE_TOOLTIP = @"Selects which stage of the filter to write. 
1'b0: Selects stage 1 of the decimation filter DFir_4x (default) 
1'b1: Selects stage 2 of the decimation filter DFir_2x";

        /// <summary>
        /// The text gives no address range, and the address space may differ between the two stages
        /// selected by PROG_COEFF_STAGE.
        /// </summary>
        public string ADC1_PROG_COEFF_ADDR_TOOLTIP = @"Selects the coefficient address when writing custom coefficients for the decimation filter.";

        /// <summary>
        /// A 24-bit signed coefficient spans -8388608 to 8388607 in two's complement. For example,
        /// 24'h800000 is the most negative value and 24'hFFFFFF is -1.
        /// </summary>
        public string ADC1_PROG_COEFF_IN_TOOLTIP = @"A 24bit signed filter coefficient that will be written to the address defined in PROG_COEFF_ADDR.";
    }
}
