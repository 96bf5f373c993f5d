/*
 * Code-behind for the GPIO tab, a user control whose whole layout is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for GPIOTabView.xaml
    /// </summary>
    public partial class GPIOTabView : UserControl
    {

        public GPIOTabView()
        {
            // Creates and connects the elements declared in the XAML; until then, named fields are
            // null.
            InitializeComponent();
        }
    }
}
