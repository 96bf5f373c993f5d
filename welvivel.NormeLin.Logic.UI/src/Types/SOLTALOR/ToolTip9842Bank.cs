/*
 * Collects the UI's register tooltip sets into one bank object, with one property per register
 * group, each filled with its own new instance when the bank is constructed.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    /// <summary>
    /// Every property starts non-null, but the public setters let any caller replace a group or set
    /// it to null, so non-null holds only until something assigns.
    /// </summary>
    public class ToolTip9842Bank
    {
        public SystemRegistersToolTips9842 SystemRegistersToolTips9842 { get; set; }
            = new SystemRegistersToolTips9842();

        public ASPRegistersToolTips9842 ASPRegistersToolTips9842 { get; set; }
            = new ASPRegistersToolTips9842();

        public DelayLineRegistersToolTips9842 DelayLineRegistersToolTips9842 { get; set; }
            = new DelayLineRegistersToolTips9842();

        public GPIORegistersToolTips9842 GPIORegistersToolTips9842 { get; set; }
            = new GPIORegistersToolTips9842();

        /// <summary>
        /// The four ADC channels use four separate types, so each channel's tooltips live in their
        /// own object rather than in a list indexed by channel.
        /// </summary>
        public ADCCH1RegistersToolTips9842 ADCCH1RegistersToolTips9842 { get; set; }
            = new ADCCH1RegistersToolTips9842();

        public ADCCH2RegistersToolTips9842 ADCCH2RegistersToolTips9842 { get; set; }
            = new ADCCH2RegistersToolTips9842();

        public ADCCH3RegistersToolTips9842 ADCCH3RegistersToolTips9842 { get; set; }
            = new ADCCH3RegistersToolTips9842();

        public ADCCH4RegistersToolTips9842 ADCCH4RegistersToolTips9842 { get; set; }
            = new ADCCH4RegistersToolTips9842();

        public PLLRegistersToolTips9842 PLLRegistersToolTips9842 { get; set; }
            = new PLLRegistersToolTips9842();

        /// <summary>
        /// This is the last of ten groups; any new register group needs its own property here to be
        /// reachable through the bank.
        /// </summary>
        public ReadOnlyRegistersToolTips9842 ReadOnlyRegistersToolTips9842 { get; set; }
            = new ReadOnlyRegistersToolTips9842();
    }
}
