using System.Windows;
using System.Windows.Controls;
using welvivel.CustomControls;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using NormeLin.Logic.UI;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for ReadbackTabView.xaml
    /// </summary>
    public partial class ReadbackTabView : UserControl
    {

        public ReadbackTabView()
        {
            // No code-behind logic here; named controls exist only after InitializeComponent
            // returns.
            InitializeComponent();
        }

    }
}
