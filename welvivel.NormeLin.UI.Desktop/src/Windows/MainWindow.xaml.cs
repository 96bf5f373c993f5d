using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using welvivel.CustomControls;
using MahApps.Metro;
using MahApps.Metro.Controls;

namespace welvivel.NormeLin.UI.Desktop.Windows
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : MetroWindow
    {

        /// <summary>
        /// Background the Home button had at startup. Every navigation button is reset to this one
        /// brush, so all of them are assumed to share the same default look.
        /// </summary>
        System.Windows.Media.Brush DEFAULT_COLOR;

        private bool _ssScanning = false;


        public MainWindow()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates button_Home, and before
            // HighlightButton(0), which replaces Home's background with the accent color.
            DEFAULT_COLOR = button_Home.Background;
            HighlightButton(0); //select the home button at launch
        }
               
        #region [ EVENT HANDLERS ]

        #region [ CLICKED EVENTS HANDLERS ]

        /// <summary>
        /// Event handler for the main context navigation buttons... these
        /// buttons drive what UIs appear in the main context area
        /// </summary>
        private void button_Home_Click(object sender, RoutedEventArgs e)
        {
            // Enable Home button
            HighlightButton(0);
        }
        /// <summary>
        /// The codes these handlers pass must match the switch in HighlightButton: 1 USB bridge, 2
        /// DUT, 3 tools, 4 ADB.
        /// </summary>
        private void button_USBBridge_Click(object sender, RoutedEventArgs e)
        {
            // Enable USBBridge button
            HighlightButton(1);
        }
        private void button_DUT_Click(object sender, RoutedEventArgs e)
        {
            // Enable DUT button
            HighlightButton(2);
        }
        private void button_Tools_Click(object sender, RoutedEventArgs e)
        {
            // Enable Tools button
            HighlightButton(3);
        }
        private void button_ADB_Click(object sender, RoutedEventArgs e)
        {
            // Enable ADB Tools button
            HighlightButton(4);
        }
        private void button_Settings_Click(object sender, RoutedEventArgs e)
        {
            new SettingsWindow().ShowDialog();
        }

        #endregion

        #region [ EVENT HANDLERS (CONTROL) ]

        /// <summary>
        /// Scroll debug window to bottom as items are added.
        /// </summary>
        private void listBox_DebugMessages_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ((ScrollViewer)VisualTreeHelper.GetChild((Border)VisualTreeHelper.GetChild(listBox_DebugMessages, 0), 0)).ScrollToBottom();
        }

        #region [ DAC ANALOG 1DB SLIDER ADJUST ]

        /// <summary>
        /// Event handler for the 1DB Checkbox when checked
        /// </summary>
        private void checkBox_DAC_ANALOG_1DB_ENB_Checked(object sender, RoutedEventArgs e)
        {
            // Sanity check
            if (generic_slider_DAC_ANALOG_VOLUME_MAIN != null)
            {
                // Set slider tick step to 1DB step
                generic_slider_DAC_ANALOG_VOLUME_MAIN.SliderTickFrequency  = 1;
            }
        }
        /// <summary>
        /// Event handler for the 1DB Checkbox when unchecked
        /// </summary>
        private void checkBox_DAC_ANALOG_1DB_ENB_Unchecked(object sender, RoutedEventArgs e)
        {
            // Sanity check
            if (generic_slider_DAC_ANALOG_VOLUME_MAIN != null)
            {
                // Set slider tick step to 2DB step
                generic_slider_DAC_ANALOG_VOLUME_MAIN.SliderTickFrequency = 2;
            }
        }

        #endregion
        #endregion

        #endregion

        #region [ HELPER FUNCTIONS ]

        /// <summary>
        /// Highlights a button and resets all others to the default color
        /// </summary>
        /// <param name="Code">This the id of the button</param>
        public void HighlightButton(int Code)
        {
            // Detects the current app theme and accent of the application
            Tuple<AppTheme, Accent> t = ThemeManager.DetectAppStyle(System.Windows.Application.Current);

            //Set all to default colors
            button_Home.Background = DEFAULT_COLOR;
            // Every button is reset before one is colored, so at most one stays highlighted after
            // a switch.
            button_USBBridge.Background = DEFAULT_COLOR;
            button_DUT.Background = DEFAULT_COLOR;
            button_Tools.Background = DEFAULT_COLOR;
            button_ADB.Background = DEFAULT_COLOR;

            // A code outside 0 to 4 matches no case and leaves all five buttons at the default
            // color.
            switch (Code)
            {
                case 0:     //Set the selected button color to the accent color
                    // The accent is looked up again on each call, so a theme change shows at the
                    // next navigation. DEFAULT_COLOR is captured once and does not follow it.
                    button_Home.Background = new SolidColorBrush((Color)ThemeManager.GetAccent(t.Item2.Name).Resources["AccentColor"]);
                    break;
                case 1:     //Set the selected button color to the accent color
                    button_USBBridge.Background = new SolidColorBrush((Color)ThemeManager.GetAccent(t.Item2.Name).Resources["AccentColor"]);
                    break;
                case 2:     //Set the selected button color to the accent color
                    button_DUT.Background = new SolidColorBrush((Color)ThemeManager.GetAccent(t.Item2.Name).Resources["AccentColor"]);
                    break;
                case 3:     //Set the selected button color to the accent color
                    button_Tools.Background = new SolidColorBrush((Color)ThemeManager.GetAccent(t.Item2.Name).Resources["AccentColor"]);
                    break;
                case 4:     //Set the selected button color to the accent color
                    button_ADB.Background = new SolidColorBrush((Color)ThemeManager.GetAccent(t.Item2.Name).Resources["AccentColor"]);
                    break;
            }

        }

        #endregion
    }
}
