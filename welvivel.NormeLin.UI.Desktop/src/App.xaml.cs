using System.Windows;
using welvivel.NormeLin.Logic.UI;

namespace welvivel.NormeLin.UI.Desktop
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // Creating the settings view model applies the saved accent and theme.
            _ = ((ViewModelLocator)Resources["Locator"]).Settings;
            base.OnStartup(e);
        }
    }
}
