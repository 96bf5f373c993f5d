/*
 * Pairs a MahApps.Metro AppTheme with a Color; the constructor copies both arguments into settable
 * properties, nothing else.
 */
using MahApps.Metro;
using System.Windows.Media;

namespace welvivel.NormeLin.Logic.UI.Models
{
    public class AppThemeModel
    {
        public AppThemeModel(AppTheme appTheme, Color color)
        {
            AppTheme = appTheme;
            Color = color;
        }

        public AppTheme AppTheme { get; set; }
        public Color Color { get; set; }
    }
}
