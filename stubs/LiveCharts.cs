// Stand-in for the LiveCharts package (WPF charts): only the point type that DataPlotHelpers
// builds its response curves from.
namespace LiveCharts.Defaults
{
    public class ObservablePoint
    {
        public ObservablePoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
