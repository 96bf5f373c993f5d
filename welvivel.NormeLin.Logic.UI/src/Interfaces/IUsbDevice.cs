/*
 * Lets an implementer expose a settable DigitalUsbBase instance as one property.
 */
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.Interfaces
{
    public interface IUsbDevice
    {
        DigitalUsbBase UsbDevice { get; set; }
    }
}
