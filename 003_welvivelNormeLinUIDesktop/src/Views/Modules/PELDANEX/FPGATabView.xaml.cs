using System.Windows;
using System.Windows.Controls;
using welvivel.CustomControls;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using NormeLin.Logic.UI;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.PELDANEX
{
    /// <summary>
    /// Interaction logic for FPGATabView.xaml
    /// </summary>
    public partial class FPGATabView : UserControl
    {
        
        public FPGATabView()
        {
            // Only loads the XAML layout; named elements are null until InitializeComponent
            // returns.
            InitializeComponent();
        }
    }
}
