/*
 * Bundles this chip's writable and read-only register maps; each is created when the bank is
 * constructed and can be replaced through its setter.
 */
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.Types.ES9038
{
    public class Register9038Bank
    {
        public ReadWriteRegisters ReadWriteRegisters { get; set; } = new ReadWriteRegisters();

        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
