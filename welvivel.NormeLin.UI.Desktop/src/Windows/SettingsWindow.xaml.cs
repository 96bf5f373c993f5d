using MahApps.Metro.Controls;

namespace welvivel.NormeLin.UI.Desktop.Windows
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : MetroWindow
    {
        public SettingsWindow()
        {
            // Loads the XAML layout and creates the named controls ListBoxAccent, ListBoxTheme and
            // Misc.
            InitializeComponent();
        }
    }
}
