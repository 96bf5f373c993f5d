/*
 * Gathers one tooltip object per register group into a single object, so holding one bank gives
 * access to all of this chip's tooltip text.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ToolTip9822Bank
    {
        /// <summary>
        /// Each property initializer creates its group before the empty constructor body runs, so a
        /// new bank never holds a null group. A setter can still replace a group, or set it to
        /// null, afterwards.
        /// </summary>
        public SystemRegistersToolTips9822 SystemRegistersToolTips9822 { get; set; } = new SystemRegistersToolTips9822();
        public ASPRegistersToolTips9822 ASPRegistersToolTips9822 { get; set; } = new ASPRegistersToolTips9822();
        public DelayLineRegistersToolTips9822 DelayLineRegistersToolTips9822 { get; set; } = new DelayLineRegistersToolTips9822();
        public GPIORegistersToolTips9822 GPIORegistersToolTips9822 { get; set; } = new GPIORegistersToolTips9822();
        public ADCCH1RegistersToolTips9822 ADCCH1RegistersToolTips9822 { get; set; } = new ADCCH1RegistersToolTips9822();
        public ADCCH2RegistersToolTips9822 ADCCH2RegistersToolTips9822 { get; set; } = new ADCCH2RegistersToolTips9822();
        public PLLRegistersToolTips9822 PLLRegistersToolTips9822 { get; set; } = new PLLRegistersToolTips9822();
        public ReadOnlyRegistersToolTips9822 ReadOnlyRegistersToolTips9822 { get; set; } = new ReadOnlyRegistersToolTips9822();

        /// <summary>
        /// The constructor adds nothing; all setup comes from the property initializers above.
        /// </summary>
        public ToolTip9822Bank()
        {
        }
    }
}
