/*
 * Names five single-width fields of register 0x8E, at Index 7 and Index 3 to 0, leaving Index 4 to
 * 6 unnamed. This address lies between the PLL range ending at 0x8D and the DAC range resuming at
 * 0x8F.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class USBRegisters
    {
        public PropertyType ENABLE_PHY_CTRL = new PropertyType { Register = 0x8E, Index = 7, Length = 1 };
        public PropertyType USBX_RXD_PDB_CTRL = new PropertyType { Register = 0x8E, Index = 3, Length = 1 };
        public PropertyType USBX_TXD_PDB_CTRL = new PropertyType { Register = 0x8E, Index = 2, Length = 1 };
        public PropertyType USBX_RPU_SW1_EN_CTRL = new PropertyType { Register = 0x8E, Index = 1, Length = 1 };
        public PropertyType USBX_RPU_SW2_EN_CTRL = new PropertyType { Register = 0x8E, Index = 0, Length = 1 };
    }
}
