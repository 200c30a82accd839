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
            Assert.Null(Field(native, "DrawerHeaderContent"));
            drawer.DrawerHeaderContent = new Label();
            Assert.Same(drawer.DrawerHeaderContent, Shown(Field(native, "DrawerHeaderContent")));

            drawer.IsDrawerOpened = true;
            Assert.Equal(true, Field(native, "IsOpened"));
            Call(native, "setIsOpened.(Z)V", false);
            Assert.False(drawer.IsDrawerOpened);
        }
    }
}
