/*
 * Code-behind for this module's GPIO tab, a user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.ZALTERIO
{
    /// <summary>
    /// Interaction logic for GPIOTabView.xaml
    /// </summary>
    public partial class GPIOTabView : UserControl
    {
        public GPIOTabView()
        {
            // Loads the XAML; any code added to this constructor must run after this call.
            InitializeComponent();
        }

    }
}
