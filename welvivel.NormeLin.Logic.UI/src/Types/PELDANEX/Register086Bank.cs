/*
 * Bundles six register tables into one object and creates one instance of each on construction.
 * Every property has a public setter, so a caller can swap in a different table.
 */
using System.Diagnostics.Tracing;

namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class Register086Bank
    {
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public ADCRegisters ADCRegisters { get; set; } = new ADCRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        public ReadbackRegisters ReadbackRegisters { get; set; } = new ReadbackRegisters();
        public FPGARegisters FPGARegisters { get; set; } = new FPGARegisters();
    }
}
