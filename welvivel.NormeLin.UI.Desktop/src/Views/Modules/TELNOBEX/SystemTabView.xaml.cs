/*
 * Code-behind for this module's System tab, a user control that adds no logic to its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.TELNOBEX
{
    /// <summary>
    /// Interaction logic for SystemTabView.xaml
    /// </summary>
    public partial class SystemTabView : UserControl
    {
        public SystemTabView()
        {
            // Builds the element tree from the XAML before any named control is used.
            InitializeComponent();
        }
    }
}
