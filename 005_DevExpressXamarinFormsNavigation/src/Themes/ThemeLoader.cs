using System;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
    /// <summary>
    /// Merges the navigation theme named by ThemeManager.ThemeName (LightTheme, DarkTheme) into the
    /// application's resources when a navigation control is made, and again when the name changes.
    /// </summary>
    class ThemeLoader : IThemeChangingHandler {
        public static ThemeLoader Instance { get; } = new ThemeLoader();

        Application application;
        Type currentThemeType;

        ThemeLoader() {
            ThemeManager.AddThemeChangedHandler(this);
        }

        public void OnThemeChanged() {
            LoadTheme();
        }

        public void LoadTheme() {
            Type theme = Type.GetType(typeof(ThemeLoader).Namespace + "." + ThemeManager.ThemeName + "Theme");
            // The theme merged before counts only while the same Application is current.
            currentThemeType = ThemeManager.LoadTheme(theme, application == Application.Current ? currentThemeType : null);
            application = Application.Current;
        }
    }
}
