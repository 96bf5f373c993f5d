/*
 * Code-behind for this module's PLL tab, a user control whose whole content is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.ZALTERIO
{
    /// <summary>
    /// Interaction logic for PLLTabView.xaml
    /// </summary>
    public partial class PLLTabView : UserControl
    {

        public PLLTabView()
        {
            // Builds the element tree from the XAML and assigns the named element fields.
            InitializeComponent();
        }

    }
}
