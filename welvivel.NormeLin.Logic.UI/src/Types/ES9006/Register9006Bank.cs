/*
 * Bundles one writable and one read-only register map for this chip, and both are created when the
 * bank is constructed.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ES9006
{
    public class Register9006Bank
    {
        public ReadWriteRegisters ReadWriteRegisters { get; set; } = new ReadWriteRegisters();
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
