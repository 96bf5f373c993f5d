using System.Windows;
using System.Windows.Controls;
using welvivel.CustomControls;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using NormeLin.Logic.UI;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for ADCTabView.xaml
    /// </summary>
    public partial class ADCTabView : UserControl
    {
        public ADCTabView()
        {
            // No code-behind logic here; named controls exist only after InitializeComponent
            // returns.
            InitializeComponent();
        }

    }
}
