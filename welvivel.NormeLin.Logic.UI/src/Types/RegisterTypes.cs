/*
 * Declares ASPCommand and ChannelSelection; their defaults are Initialize and Left, both zero.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public enum ASPCommand
    {
        Initialize,
        BiquadConfig,
        WriteToEEPROM
    }

    public enum ChannelSelection
    {
        Left,
        Right,
        Stereo
    }
}
