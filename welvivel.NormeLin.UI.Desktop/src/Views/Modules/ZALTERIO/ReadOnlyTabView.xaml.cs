/*
 * Code-behind for the ReadOnly tab, a user control that only loads the layout and content declared
 * in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.ZALTERIO
{
    /// <summary>
    /// Interaction logic for ReadOnlyTabView.xaml
    /// </summary>
    public partial class ReadOnlyTabView : UserControl
    {

        public ReadOnlyTabView()
        {
            // Loads the XAML markup; named controls cannot be used before this call returns.
            InitializeComponent();
        }
        
    }
}
