/*
 * Code-behind for this module's DAC tab, a user control whose content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.ZALTERIO
{
    /// <summary>
    /// Interaction logic for DACTabView.xaml
    /// </summary>
    public partial class DACTabView : UserControl
    {

        public DACTabView()
        {
            // Parses the XAML and assigns named elements; they are null until this returns.
            InitializeComponent();
        }

    }
}
