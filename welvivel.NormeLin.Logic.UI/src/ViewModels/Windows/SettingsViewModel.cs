/*
 * Settings-window view model that builds the accent and base-theme choices from MahApps
 * ThemeManager, restores saved selections from the ConfigurationModel and writes changes back to
 * it. Changing a selection restyles the running application at once, while the USB toggle also
 * broadcasts its state through the default Messenger. The constructor must fill AccentColors and
 * ThemeColors before assigning the selections, because the setters index into and search those
 * arrays.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MahApps.Metro;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Windows
{
    public class SettingsViewModel : ViewModelBase
    {
        bool _keepUSBEnabled;
        ConfigurationModel _configurationModel;
        AppAccentModel _selectedAccentColor;
        AppThemeModel _selectedThemeColor;
        public SettingsViewModel()
        {
            _configurationModel = CommonServiceLocator
                .ServiceLocator
                .Current
                .GetInstance<ConfigurationModel>();
            Accent[] accents = ThemeManager.Accents.ToArray();
            AccentColors = new AppAccentModel[accents.Length];
            for (var i = 0; i < accents.Length; i++)
            {
                // Each accent is paired with its own "AccentColor" resource, giving the list a
                // swatch color per entry.
                AccentColors[i] = new AppAccentModel(accents[i],
                                                     (Color)ThemeManager.GetAccent(accents[i].Name).Resources["AccentColor"]);
            }
            AppTheme[] appThemes = ThemeManager.AppThemes.ToArray();
            ThemeColors = new AppThemeModel[appThemes.Length];
            for (var i = 0; i < appThemes.Length; i++)
            {
                ThemeColors[i] = new AppThemeModel(appThemes[i],
                                                   (Color)ThemeManager.GetAppTheme(appThemes[i].Name).Resources["FlyoutColor"]);
            }

            // Saved values are array positions, so an index beyond the built array throws here;
            // these assignments run the setters, which apply the stored style on construction.
            SelectedAccentColor = AccentColors[_configurationModel.AccentColor];
            SelectedThemeColor = ThemeColors[_configurationModel.ThemeColor];
            KeepUSBEnabled = _configurationModel.KeepUSBEnabled;
            WindowClosingCommand = new RelayCommand(ExecuteWindowClosingCommand);
        }

        public Boolean KeepUSBEnabled
        {
            get => _keepUSBEnabled;
            set
            {
                // There is no equality check, so every assignment, including the constructor's,
                // raises PropertyChanged and sends the message, whose text is "True" or "False".
                _keepUSBEnabled = value;
                RaisePropertyChanged(nameof(KeepUSBEnabled));
                _configurationModel.KeepUSBEnabled = value;

                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.USBViewStatus,
                                                                            _keepUSBEnabled.ToString()));
            }
        }

        public AppAccentModel[] AccentColors { get; set; }
        public AppAccentModel SelectedAccentColor
        {
            get => _selectedAccentColor;
            set
            {
                if (_selectedAccentColor != value)
                {
                    _selectedAccentColor = value;
                    RaisePropertyChanged(nameof(SelectedAccentColor));
                    // Only the accent is swapped; Item1 of the detected style keeps the current
                    // base theme unchanged.
                    ThemeManager.ChangeAppStyle(Application.Current,               // the application
                                                value.Accent,                      // the accent
                                                ThemeManager.DetectAppStyle(Application.Current).Item1); // get current base theme
                    // The position is stored rather than the object, found by matching Accent; a
                    // value missing from AccentColors would store -1.
                    _configurationModel.AccentColor = Array.FindIndex(AccentColors, x => x.Accent.Equals(value.Accent));
                }
            }
        }

        public AppThemeModel[] ThemeColors { get; set; }
        public AppThemeModel SelectedThemeColor
        {
            get => _selectedThemeColor;
            set
            {
                if (_selectedThemeColor != value)
                {
                    _selectedThemeColor = value;
                    RaisePropertyChanged(nameof(SelectedThemeColor));
                    // Changes the base theme by name, leaving the accent as it is.
                    ThemeManager.ChangeAppTheme(Application.Current, value.AppTheme.Name);
                    _configurationModel.ThemeColor = Array.FindIndex(ThemeColors, x => x.AppTheme.Equals(value.AppTheme));
                }
            }
        }

        public RelayCommand WindowClosingCommand { get; private set; }
        /// <summary>
        /// Closing is requested by the plain string "CloseSettings", which receivers must match
        /// exactly.
        /// </summary>
        private void ExecuteWindowClosingCommand() => Messenger.Default.Send(new NotificationMessage("CloseSettings"));
    }
}
