using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Themes {
    /// <summary>
    /// Told when ThemeManager.ThemeName changes, so that a theme loader can merge the dictionary
    /// of the new theme.
    /// </summary>
    public interface IThemeChangingHandler {
        void OnThemeChanged();
    }

    /// <summary>
    /// Holds the name of the current theme ("Light" or "Dark") for all the controls' theme loaders,
    /// and merges a loader's theme dictionary into the application's resources.
    /// </summary>
    public static class ThemeManager {
        public const string LightThemeName = "Light";
        public const string DarkThemeName = "Dark";
        static string themeName = LightThemeName;
        static readonly List<IThemeChangingHandler> handlers = new List<IThemeChangingHandler>();
        static Type loadingTheme;

        public static string ThemeName {
            get { return themeName; }
            set {
                if(themeName == value)
                    return;
                themeName = value;
                foreach(var handler in handlers.ToList())
                    handler.OnThemeChanged();
            }
        }

        public static void AddThemeChangedHandler(IThemeChangingHandler handler) {
            if(!handlers.Contains(handler))
                handlers.Add(handler);
        }

        /// <summary>
        /// Merges a new instance of theme into Application.Current.Resources, in place of the
        /// dictionary of currentThemeType; a theme already merged is kept, and so is the current one
        /// when there is no such theme. Returns the theme now merged, or null while there is no
        /// application.
        /// </summary>
        public static Type LoadTheme(Type theme, Type currentThemeType) {
            Application application = Application.Current;
            if(application == null)
                return null;
            if(theme == null)
                return currentThemeType;
            // Building a theme can create a control whose constructor loads the theme again.
            if(theme == loadingTheme)
                return currentThemeType;
            ICollection<ResourceDictionary> merged = application.Resources.MergedDictionaries;
            if(theme != currentThemeType || !merged.Any(d => d.GetType() == theme)) {
                loadingTheme = theme;
                try {
                    var dictionary = (ResourceDictionary)Activator.CreateInstance(theme);
                    foreach(var old in merged.Where(d => d.GetType() == currentThemeType).ToList())
                        merged.Remove(old);
                    merged.Add(dictionary);
                } finally {
                    loadingTheme = null;
                }
            }
            return theme;
        }
    }
}
