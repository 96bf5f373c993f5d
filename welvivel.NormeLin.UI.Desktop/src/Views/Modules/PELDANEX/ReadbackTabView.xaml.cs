/*
 * Code-behind for the Readback tab, a user control whose layout and content live only in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for ReadbackTabView.xaml
    /// </summary>
    public partial class ReadbackTabView : UserControl
    {

        public ReadbackTabView()
        {
            // Parses the XAML and assigns the named elements, which are null before this call.
            InitializeComponent();
        }

    }
}
