/*
 * Loads the editors theme type named after the current theme name through the theme manager, and
 * registers the single instance so it reloads whenever the theme changes.
 */
using DevExpress.XamarinForms.Core.Themes;
using System;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Editors.Themes {
	public class ThemeLoader : IThemeChangingHandler {
		static ThemeLoader instance;
		public static ThemeLoader Instance {
			get {
				if(instance == null) {
					instance = new ThemeLoader();
				}
				return instance;
			}
		}
		static Application application;
		Type currentThemeType = null;
		ThemeLoader() {
			ThemeManager.AddThemeChangedHandler(this);
		}
		public void OnThemeChanged() {
			LoadTheme();
		}
		public void LoadTheme() {
			try {
				Type theme = Type.GetType("DevExpress.XamarinForms.Editors.Themes." + ThemeManager.ThemeName + "Theme");
				// The previous theme type is passed on only while the same Application is still
				// current; after the Application changes, null is passed instead.
				currentThemeType = ThemeManager.LoadTheme(theme, application == Application.Current ? currentThemeType : null);
				application = Application.Current;
			}
			catch { }
		}
	}
}
