/*
 * Code-behind for the PLL tab, a user control that only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for PLLTabView.xaml
    /// </summary>
    public partial class PLLTabView : UserControl
    {

        public PLLTabView()
        {
            // Loads the XAML; any code added to this constructor must come after this call.
            InitializeComponent();
        }

    }
}
