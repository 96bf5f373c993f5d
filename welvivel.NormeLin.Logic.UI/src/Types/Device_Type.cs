/*
 * Enums naming devices, chip modes, USB device kinds and register-list update kinds; each member
 * takes its implicit value from its position, counting from zero.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public enum TELVILIO014Device
    {
        NORSATRA_V,
        ZENNEREL,
    }

    public enum TELVILIO014Mode
    {
        /// <summary>
        /// Reserved0 holds value 0, so ES9281PRO is 1 and ES9119V is 11; inserting or reordering
        /// members shifts these values.
        /// </summary>
        Reserved0,
        ES9281PRO,
        ES9270,
        ES9271,
        ES9068,
        ES9280PRO,
        ES9269,
        ES9023,
        ES9067,
        ES9219C,
        ES9119H,
        ES9119V
    }

    public enum ES9260Mode
    {
        CALVOZA,
        TELVALOR
    }

    public enum TELVILIO076Mode
    {
        ES9842,
        ES9840,
        ES9822,
        ES9820,
    }

    public enum ChipMode
    {
        NORSATRA,
        ES9260,
        DALBEZA,
        JALNOTRO,
        SOLTALOR,
        OBVOVEX,
        ZALTERIO,
        ES9038PRO,
        ES9018,
        TELVILIO035,
        ES9006,
        PELDANEX,
        TELNOBEX,
    }

    public enum USBDevice
    {
        TELVILIO,
        CYPRESS,
    }

    public enum RegisterListUpdate
    {
        SINGLE,
        REFRESH,
    }
}
