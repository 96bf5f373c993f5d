/*
 * Bundles one instance of each register group into a single object, so one bank reaches every
 * field by group and name.
 */
namespace welvivel.NormeLin.Logic.UI.Types.CALVOZA
{
    public class Register071Bank
    {
        /// <summary>
        /// Each group starts as a fresh instance and has a public setter, so one group can be
        /// replaced without touching the others.
        /// </summary>
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public HPARegisters HPARegisters { get; set; } = new HPARegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public ADCRegisters ADCRegisters { get; set; } = new ADCRegisters();
        public JDETRegisters JDETRegisters { get; set; } = new JDETRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
