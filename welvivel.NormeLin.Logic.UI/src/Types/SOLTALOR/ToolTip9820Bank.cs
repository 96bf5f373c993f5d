/*
 * Gathers one instance of each of the eight 9820 tooltip classes into a single object, so a caller
 * can reach any field's text through one bank.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ToolTip9820Bank
    {
        /// <summary>
        /// Each property is set to a new instance when the bank is built and has a public setter. A
        /// caller may therefore swap in another instance, and later reads through the bank return
        /// that replacement.
        /// </summary>
        public SystemRegistersToolTips9820 SystemRegistersToolTips9820 { get; set; } = new SystemRegistersToolTips9820();

        public ASPRegistersToolTips9820 ASPRegistersToolTips9820 { get; set; } = new ASPRegistersToolTips9820();

        public DelayLineRegistersToolTips9820 DelayLineRegistersToolTips9820 { get; set; } = new DelayLineRegistersToolTips9820();

        public GPIORegistersToolTips9820 GPIORegistersToolTips9820 { get; set; } = new GPIORegistersToolTips9820();

        public ADCCH1RegistersToolTips9820 ADCCH1RegistersToolTips9820 { get; set; } = new ADCCH1RegistersToolTips9820();

        public ADCCH2RegistersToolTips9820 ADCCH2RegistersToolTips9820 { get; set; } = new ADCCH2RegistersToolTips9820();

        public PLLRegistersToolTips9820 PLLRegistersToolTips9820 { get; set; } = new PLLRegistersToolTips9820();

        public ReadOnlyRegistersToolTips9820 ReadOnlyRegistersToolTips9820 { get; set; } = new ReadOnlyRegistersToolTips9820();

    }
}
