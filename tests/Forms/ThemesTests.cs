/*
 * Checks that creating and showing an editor and a data form merges a single light theme
 * dictionary into the Application's resources, and that the controls take their defaults from it.
 * Changing ThemeManager.ThemeName swaps that dictionary for the dark one and updates the values.
 * The finally block restores the light theme and a blank page, because the theme name and
 * Application.Current are shared by later tests.
 */
using System.Linq;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xunit;

namespace Tests.Forms {
    public class ThemesTests {
        [Fact]
        public void TheThemeIsMergedIntoTheAppAndFollowsTheThemeName() {
            var app = Host.Start();
            var edit = new TextEdit();
            var form = new DataFormView();
            app.MainPage = new ContentPage { Content = new StackLayout { Children = { edit, form } } };
            try {
                // Exactly one light dictionary is present, although two controls were created.
                Assert.Single(app.Resources.MergedDictionaries.OfType<LightTheme>());
                Assert.Equal(Color.FromHex("#000000"), edit.TextColor);
                Assert.Equal(Color.Transparent, edit.DXDefaultDisabledBackgroundColor);
                Assert.Equal(5.0, form.EditorLabelIndent);
                Assert.Equal(Color.FromHex("#F9F9F9"), form.GroupHeaderBackgroundColor);

                // Switching the name removes the light dictionary and merges one dark dictionary;
                // the controls' values follow.
                ThemeManager.ThemeName = ThemeManager.DarkThemeName;
                Assert.Empty(app.Resources.MergedDictionaries.OfType<LightTheme>());
                Assert.Single(app.Resources.MergedDictionaries.OfType<DarkTheme>());
                Assert.Equal(Color.FromHex("#FFFFFFFF"), edit.TextColor);
                Assert.Equal(Color.FromHex("#FF424242"), form.GroupHeaderBackgroundColor);

                // Filled box mode gives the dark theme's filled background and disabled colors and
                // a zero disabled border.
                edit.BoxMode = BoxMode.Filled;
                Assert.Equal(Color.FromHex("#0AFFFFFF"), edit.DXDefaultDisabledBackgroundColor);
                Assert.Equal(Color.FromHex("#1FFFFFFF"), edit.BackgroundColor);
                Assert.Equal(Color.FromHex("#0AFFFFFF"), edit.DisabledBackgroundColor);
                Assert.Equal(0.0, edit.DisabledBorderThickness);
                // Creating another editor does not merge a second dark dictionary.
                new CheckEdit();
                Assert.Single(app.Resources.MergedDictionaries.OfType<DarkTheme>());

                // An unknown theme name leaves the dark dictionary in place.
                ThemeManager.ThemeName = "Sepia";
                Assert.Single(app.Resources.MergedDictionaries.OfType<DarkTheme>());
                ThemeManager.ThemeName = ThemeManager.LightThemeName;
                Assert.Empty(app.Resources.MergedDictionaries.OfType<DarkTheme>());
            } finally {
                ThemeManager.ThemeName = ThemeManager.LightThemeName;
                app.MainPage = new ContentPage();
            }
        }
    }
}
