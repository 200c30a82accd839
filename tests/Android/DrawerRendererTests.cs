/*
 * Renders DrawerView and DrawerPage through the Android renderers and checks, through the fields
 * recorded on the Java objects, that contents, open state and enabled state reach the native
 * drawer. Native open and close calls must flow back to the Forms element. The first test also
 * sets another element on the same renderer. The second test builds the page renderer while the
 * page is the app's main page and then restores the main page.
 */
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xunit;
using static Tests.Renderers.Jvm;
using static Tests.Renderers.TabViewRendererTests;
using Native = Com.Devexpress.Navigation;

namespace Tests.Renderers {
    public class DrawerRendererTests {
        [Fact]
        public void DrawerViewShowsItsContentsAndOpensBothWays() {
            Host.Start();
            var drawer = new DrawerView { MainContent = new Label(), DrawerContent = new Label(), DrawerFooterContent = new Label() };
            var native = TextEditorsTests.Render<Native.DrawerView>(drawer);
            Assert.Same(drawer.MainContent, Shown(Field(native, "MainContent")));
            Assert.Same(drawer.DrawerContent, Shown(Field(native, "DrawerContent")));
            Assert.Same(drawer.DrawerFooterContent, Shown(Field(native, "DrawerFooterContent")));
            // The header was never set, so nothing is recorded under its name; setting it later
            // must still push it to the native view.
            Assert.Null(Field(native, "DrawerHeaderContent"));
            drawer.DrawerHeaderContent = new Label();
            Assert.Same(drawer.DrawerHeaderContent, Shown(Field(native, "DrawerHeaderContent")));

            drawer.IsDrawerOpened = true;
            Assert.Equal(true, Field(native, "IsOpened"));
            // Plays the native side closing the drawer: the JNI descriptor (Z)V takes one boolean
            // and returns nothing.
            Call(native, "setIsOpened.(Z)V", false);
            Assert.False(drawer.IsDrawerOpened);

            drawer.IsEnabled = false;
            Assert.False(native.Enabled);
            var next = new DrawerView { MainContent = new Label() };
            ((Xamarin.Forms.Platform.Android.IVisualElementRenderer)native.Parent).SetElement(next);
            Assert.Same(next.MainContent, Shown(Field(native, "MainContent")));
            Call(native, "setIsOpened.(Z)V", true);
            Assert.True(next.IsDrawerOpened);
            Assert.False(drawer.IsDrawerOpened);
        }

        [Fact]
        public void DrawerPageShowsItsDrawerThroughThePagesRenderer() {
            var app = Host.Start();
            var page = new DrawerPage { MainContent = new Label(), DrawerContent = new Label(), IsDrawerOpened = true };
            app.MainPage = page;
            try {
                var renderer = (global::Android.Views.ViewGroup)Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(page, Context).View;
                // The native drawer sits two levels below the page renderer's view, as the first
                // child of its first child.
                var native = (Native.DrawerView)((global::Android.Views.ViewGroup)renderer.GetChildAt(0)).GetChildAt(0);
                Assert.Same(page.MainContent, Shown(Field(native, "MainContent")));
                Assert.Same(page.DrawerContent, Shown(Field(native, "DrawerContent")));
                Assert.Equal(true, Field(native, "IsOpened"));
            } finally {
                app.MainPage = new ContentPage();
            }
        }
    }
}
