/*
 * Groups five register-map objects into one bank, each property starting with its own new instance
 * and settable, so callers can replace any group.
 */
namespace welvivel.NormeLin.Logic.UI.Types.OBVOVEX
{
    public class Register080Bank
    {
		public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
		public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
		public DACRegisters DACRegisters { get; set; } = new DACRegisters();
		public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
		public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
