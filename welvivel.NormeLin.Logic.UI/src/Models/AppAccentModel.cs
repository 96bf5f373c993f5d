/*
 * Pairs a MahApps.Metro Accent with a Color; the constructor copies both arguments into settable
 * properties.
 */
using MahApps.Metro;
using System.Windows.Media;

namespace welvivel.NormeLin.Logic.UI.Models
{
    public class AppAccentModel
    {
        public AppAccentModel(Accent accent, Color color)
        {
            Accent = accent;
            Color = color;
        }

        public Accent Accent { get; set; }
        public Color Color { get; set; }
    }
}
