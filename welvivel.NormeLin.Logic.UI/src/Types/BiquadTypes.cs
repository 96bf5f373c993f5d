/*
 * Declares enums for biquad kinds and plot selections.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public enum BiQuadType
    {
        LowPass,
        HighPass,
        Notch,
        PEQ,
        BandPass,
        AllPass,
        LowShelf,
        HighShelf
    };

    public enum BiQuadPlotSelection
    {
        Magnitude,
        Phase,
        GroupDelay,
        /// <summary>
        /// Count is 3, the number of members before it.
        /// </summary>
        Count
    };
}
