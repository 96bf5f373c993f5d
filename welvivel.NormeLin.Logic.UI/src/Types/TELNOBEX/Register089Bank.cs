/*
 * Groups five register maps into one bank; each is created along with the bank and can be replaced
 * through its setter.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    public class Register089Bank
    {

        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public ReadbackRegisters ReadbackRegisters { get; set; } = new ReadbackRegisters();
        public FPGARegisters FPGARegisters { get; set; } = new FPGARegisters();

    }
}
