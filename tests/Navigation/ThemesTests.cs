/*
 * Checks that showing a TabView and DrawerView merges one light navigation theme into the
 * Application's resources and that the controls take their defaults from it. Switching
 * ThemeManager to the dark name swaps in one dark dictionary and updates the controls. A TabPage
 * shown later takes the dark values without adding a second dictionary. The finally block restores
 * the light theme and a blank page for the tests that follow, which share the Application.
 */
using System.Linq;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;
using Xunit;

namespace Tests.Navigation {
    public class ThemesTests {
        [Fact]
        public void TheNavigationThemeIsMergedIntoTheAppAndFollowsTheThemeName() {
            var app = Host.Start();
            var tabView = new TabView();
            var drawer = new DrawerView();
            app.MainPage = new ContentPage { Content = new StackLayout { Children = { tabView, drawer } } };
            try {
                Assert.Single(app.Resources.MergedDictionaries.OfType<LightTheme>());
                // Header text color, header padding and scrim color come from the light theme.
                Assert.Equal(Color.FromHex("#6200EE"), tabView.ItemHeaderTextColor);
                Assert.Equal(new Thickness(16, 12), tabView.ItemHeaderPadding);
                Assert.Equal(Color.FromHex("#99808080"), drawer.ScrimColor);

                // The switch removes the light dictionary and updates header text, drawer
                // background and shadow height to the dark values.
                ThemeManager.ThemeName = ThemeManager.DarkThemeName;
                Assert.Empty(app.Resources.MergedDictionaries.OfType<LightTheme>());
                Assert.Single(app.Resources.MergedDictionaries.OfType<DarkTheme>());
                Assert.Equal(Color.FromHex("#E7E7E7"), tabView.ItemHeaderTextColor);
                Assert.Equal(Color.FromHex("#303030"), drawer.DrawerBackgroundColor);
                Assert.Equal(0, drawer.DrawerShadowHeight);

                var tabPage = new TabPage();
                // Showing a new TabPage keeps one dark dictionary, and the page takes its dark
                // header panel color.
                app.MainPage = tabPage;
                Assert.Single(app.Resources.MergedDictionaries.OfType<DarkTheme>());
                Assert.Equal(Color.FromHex("#303030"), tabPage.HeaderPanelBackgroundColor);
            } finally {
                ThemeManager.ThemeName = ThemeManager.LightThemeName;
                app.MainPage = new ContentPage();
            }
        }
    }
}
