/*
 * Names three ASPMode values; default(ASPMode) is ANC, value zero.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public enum ASPMode
    {
        ANC,
        HearingAid,
        PassThrough
    }
}
