using System.Windows.Controls;

namespace welvivel.CustomControls
{
    /// <summary>
    /// A Slider whose step is set through SliderTickFrequency. With IsSnapToTickEnabled set, the
    /// value moves only in steps of that size, counted from Minimum.
    /// </summary>
    public class GenericSlider : Slider
    {
        public double SliderTickFrequency
        {
            get { return TickFrequency; }
            set { TickFrequency = value; }
        }
    }
}
