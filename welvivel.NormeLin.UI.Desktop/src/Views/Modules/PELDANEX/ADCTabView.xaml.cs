/*
 * Code-behind for the ADC tab, a WPF user control whose content comes entirely from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for ADCTabView.xaml
    /// </summary>
    public partial class ADCTabView : UserControl
    {
        public ADCTabView()
        {
            // Loads the XAML markup; named elements stay null until this call returns.
            InitializeComponent();
        }

    }
}
