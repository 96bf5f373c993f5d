/*
 * Code-behind for the FPGA tab, a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for FPGATabView.xaml
    /// </summary>
    public partial class FPGATabView : UserControl
    {
        
        public FPGATabView()
        {
            // Builds the element tree from the XAML; it must run before any named element is
            // touched.
            InitializeComponent();
        }
    }
}
