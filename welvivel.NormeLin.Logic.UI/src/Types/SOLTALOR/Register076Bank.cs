
/*
 * Collects the chip's register groups into one bank, with one property per group, each initialised
 * so a new bank starts with all ten groups present.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class Register076Bank
    {
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public ASPRegisters ASPRegisters { get; set; } = new ASPRegisters();
        public DelayLineRegisters DelayLineRegisters { get; set; } = new DelayLineRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public ADCCH1Registers ADCCH1Registers { get; set; } = new ADCCH1Registers();
        public ADCCH2Registers ADCCH2Registers { get; set; } = new ADCCH2Registers();
        public ADCCH3Registers ADCCH3Registers { get; set; } = new ADCCH3Registers();
        public ADCCH4Registers ADCCH4Registers { get; set; } = new ADCCH4Registers();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        /// <summary>
        /// Read-only fields give register, bit index and bit length; a 16-bit REV_ID at 226 leaves
        /// the next field at 228.
        /// </summary>
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();


    }
}
