/*
 * Tests that DrawerView parents its content views and passes its binding context to them.
 * IsDrawerOpened is expected to sync both ways with a bound model and with the platform's IDrawer
 * side. DrawerPage is expected to show its contents through a DrawerView it creates as its Content
 * and keep its open state in step with it.
 */
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xunit;

namespace Tests.Navigation {
    public class DrawerTests {
        class Model : BindableObject {
            /// <summary>
            /// A plain property with no change notification, so only the drawer-to-model direction
            /// is exercised.
            /// </summary>
            public bool IsMenuOpen { get; set; }
        }

        [Fact]
        public void DrawerViewHoldsItsContentsAndItsOpenStateGoesBothWays() {
            Host.Start();
            var main = new Label();
            var menu = new StackLayout();
            var header = new Label();
            var model = new Model();
            var drawer = new DrawerView { MainContent = main, DrawerContent = menu, DrawerHeaderContent = header };
            drawer.SetBinding(DrawerView.IsDrawerOpenedProperty, nameof(Model.IsMenuOpen));
            drawer.BindingContext = model;
            // The drawer becomes the menu's parent, and the header inherits the drawer's binding
            // context.
            Assert.Same(drawer, menu.Parent);
            Assert.Same(model, header.BindingContext);

            ((IDrawer)drawer).IsDrawerOpened = true;
            // Opening through IDrawer writes true back to the model through the binding.
            Assert.True(model.IsMenuOpen);
            // Clearing DrawerContent detaches the old menu from the drawer.
            drawer.DrawerContent = null;
            Assert.Null(menu.Parent);
        }

        [Fact]
        public void DrawerPageShowsItsContentsInADrawerView() {
            Host.Start();
            var main = new Label();
            var footer = new Label();
            var page = new DrawerPage { MainContent = main, DrawerFooterContent = footer, ScrimColor = Color.Red };
            // The page's content is a DrawerView that carries the page's main content, footer and
            // scrim color.
            var drawer = (DrawerView)page.Content;
            Assert.Same(main, drawer.MainContent);
            Assert.Same(footer, drawer.DrawerFooterContent);
            Assert.Equal(Color.Red, drawer.ScrimColor);

            // The open state passes from page to drawer here, and from drawer to page on the next
            // lines.
            page.IsDrawerOpened = true;
            Assert.True(drawer.IsDrawerOpened);
            ((IDrawer)drawer).IsDrawerOpened = false;
            Assert.False(page.IsDrawerOpened);
        }
    }
}
