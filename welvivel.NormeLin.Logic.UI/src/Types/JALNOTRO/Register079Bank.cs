/*
 * Gathers one instance each of the read-write, always-on and read-only field maps, each created
 * when the bank is constructed.
 */
namespace welvivel.NormeLin.Logic.UI.Types.JALNOTRO
{
    public class Register079Bank
    {
        public ReadWriteRegisters ReadWriteRegisters { get ; set ; }  = new ReadWriteRegisters();

        public AlwaysOnRegisters AlwaysOnRegisters { get; set; } = new AlwaysOnRegisters();

        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
