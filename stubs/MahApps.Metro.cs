// Stand-in for the MahApps.Metro package (a WPF UI library): only the members that the settings
// view model and the windows call. ThemeManager lists a few accents and two app themes, each with
// a ResourceDictionary holding the one colour the project reads ("AccentColor" or "FlyoutColor");
// a theme's also holds "WindowBackgroundBrush". ChangeAppStyle merges the chosen accent's and
// theme's dictionaries into the application's resources in place of the previous ones.
// MetroWindow is a Window whose Background follows "WindowBackgroundBrush".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro
{
    public class Accent
    {
        public Accent(string name, ResourceDictionary resources)
        {
            Name = name;
            Resources = resources;
        }

        public string Name { get; }

        public ResourceDictionary Resources { get; }
    }

    public class AppTheme
    {
        public AppTheme(string name, ResourceDictionary resources)
        {
            Name = name;
            Resources = resources;
        }

        public string Name { get; }

        public ResourceDictionary Resources { get; }
    }

    public static class ThemeManager
    {
        private static readonly List<Accent> accents = new List<Accent>
        {
            NewAccent("Red", 0xD3, 0x2F, 0x2F),
            NewAccent("Green", 0x38, 0x8E, 0x3C),
            NewAccent("Blue", 0x19, 0x76, 0xD2),
            NewAccent("Purple", 0x7B, 0x1F, 0xA2),
            NewAccent("Orange", 0xF5, 0x7C, 0x00),
            NewAccent("Lime", 0x9E, 0xB8, 0x1C),
            NewAccent("Emerald", 0x1B, 0x9E, 0x5A),
            NewAccent("Teal", 0x00, 0x89, 0x7B),
            NewAccent("Cyan", 0x00, 0xAC, 0xC1),
            NewAccent("Cobalt", 0x0D, 0x47, 0xA1),
            NewAccent("Indigo", 0x5C, 0x2D, 0xD8),
            NewAccent("Pink", 0xE9, 0x4F, 0x8F)
        };

        private static readonly List<AppTheme> appThemes = new List<AppTheme>
        {
            NewAppTheme("BaseLight", 0xFF, 0xFF, 0xFF),
            NewAppTheme("BaseDark", 0x25, 0x25, 0x25)
        };

        public static IEnumerable<Accent> Accents
        {
            get { return accents; }
        }

        public static IEnumerable<AppTheme> AppThemes
        {
            get { return appThemes; }
        }

        public static Accent GetAccent(string accentName)
        {
            return accents.FirstOrDefault(a => a.Name == accentName);
        }

        public static AppTheme GetAppTheme(string appThemeName)
        {
            return appThemes.FirstOrDefault(t => t.Name == appThemeName);
        }

        public static void ChangeAppStyle(Application app, Accent newAccent, AppTheme newTheme)
        {
            Tuple<AppTheme, Accent> old = DetectAppStyle(app);
            app.Resources.MergedDictionaries.Remove(old.Item1.Resources);
            app.Resources.MergedDictionaries.Remove(old.Item2.Resources);
            app.Resources.MergedDictionaries.Add(newTheme.Resources);
            app.Resources.MergedDictionaries.Add(newAccent.Resources);
        }

        /// <summary>
        /// Keeps the application's accent and changes its theme.
        /// </summary>
        public static void ChangeAppTheme(Application app, string themeName)
        {
            ChangeAppStyle(app, DetectAppStyle(app).Item2, GetAppTheme(themeName));
        }

        /// <summary>
        /// The theme and accent merged into the application's resources, or the first theme and
        /// accent when none is.
        /// </summary>
        public static Tuple<AppTheme, Accent> DetectAppStyle(Application app)
        {
            var merged = app.Resources.MergedDictionaries;
            return Tuple.Create(appThemes.FirstOrDefault(t => merged.Contains(t.Resources)) ?? appThemes[0],
                                accents.FirstOrDefault(a => merged.Contains(a.Resources)) ?? accents[0]);
        }

        private static Accent NewAccent(string name, byte r, byte g, byte b)
        {
            var resources = new ResourceDictionary();
            resources["AccentColor"] = Color.FromRgb(r, g, b);
            return new Accent(name, resources);
        }

        private static AppTheme NewAppTheme(string name, byte r, byte g, byte b)
        {
            var resources = new ResourceDictionary();
            resources["FlyoutColor"] = Color.FromRgb(r, g, b);
            resources["WindowBackgroundBrush"] = new SolidColorBrush(Color.FromRgb(r, g, b));
            return new AppTheme(name, resources);
        }
    }
}

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window
    {
        public MetroWindow()
        {
            SetResourceReference(BackgroundProperty, "WindowBackgroundBrush");
        }
    }
}
