/*
 * Code-behind for the System tab, a user control that adds nothing beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for SystemTabView.xaml
    /// </summary>
    public partial class SystemTabView : UserControl
    {

        public SystemTabView()
        {
            // Loads the XAML; named controls cannot be used safely before this returns.
            InitializeComponent();
        }
    }
}
