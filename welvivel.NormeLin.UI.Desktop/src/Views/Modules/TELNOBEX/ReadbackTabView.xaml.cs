/*
 * Code-behind for the Readback tab, which shows unit under test readback info; its content is
 * defined in XAML, and this class only loads it.
 */
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.UI.Desktop.Views.Modules.TELNOBEX
{
    #region [ UNIT UNDER TEST (UUT) READBACK INFO ]

    /// <summary>
    /// Interaction logic for ReadbackTabView.xaml
    /// </summary>
    public partial class ReadbackTabView : UserControl
    {

        public ReadbackTabView()
        {
            // Loads the XAML; named elements used by later code are null before this call.
            InitializeComponent();
        }
    }
        #endregion
}
