/*
 * Groups five register sets into one bank. Each property's initializer creates its set, so a new
 * bank starts with all five, and the setters let any of them be replaced.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class Register084Bank
    {
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
