/*
 * Checks how enum and size properties of TabView, TabViewItem and DrawerView land on the native
 * navigation controls, reading the recorded Java fields through the Jvm helpers. Child steps into
 * a nested Java object. Size flattens a recorded size into five fields in a fixed order, so that a
 * whole size can be compared as one array.
 */
using System.Linq;
using DevExpress.XamarinForms.Navigation;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Tests.Renderers.Jvm;
using static Tests.Renderers.TabViewRendererTests;
using Native = Com.Devexpress.Navigation;

namespace Tests.Renderers {
    public class NavigationRulesTests {
        static JavaObject Child(JavaObject target, string name) {
            return (JavaObject)target.Fields[name];
        }

        /// <summary>
        /// The order is Value, Min, Max, IsStar, IsAuto; indexing Fields throws if any of them was
        /// not recorded.
        /// </summary>
        static object[] Size(JavaObject size) {
            return new[] { "Value", "Min", "Max", "IsStar", "IsAuto" }.Select(name => size.Fields[name]).ToArray();
        }

        [Fact]
        public void EnumsReachTheNativeControlsAsTheirJavaConstants() {
            Host.Start();
            var tab = new TabViewItem { HeaderIconPosition = Position.Left, HeaderVisibleElements = HeaderElements.TextAndIcon };
            var tabView = new TabView { Items = { tab }, ItemHeaderIconPosition = Position.Right, ItemHeaderVisibleElements = HeaderElements.Icon, HeaderPanelPosition = Position.Bottom };
            var native = TextEditorsTests.Render<Native.TabControl>(tabView);
            JavaObject settings = Child(Of(native), "HeaderSettings");
            Assert.Equal("Right", Field(settings, "ItemHeaderIconPosition"));
            Assert.Equal("Icon", Field(settings, "ItemHeaderVisibleElements"));
            Assert.Equal("Bottom", Field(native, "HeaderPanelPosition"));
            // The tab's own settings go on its header, while the TabView's item-wide settings go
            // on HeaderSettings.
            Assert.Equal("Left", Field(Headers(native)[0], "HeaderIconPosition"));
            Assert.Equal("TextAndIcon", Field(Headers(native)[0], "HeaderVisibleElements"));
            // 99 is not a defined Position value; it must reach the native control as Default.
            tabView.HeaderPanelPosition = (Position)99;
            Assert.Equal("Default", Field(native, "HeaderPanelPosition"));

            var drawer = new DrawerView { DrawerBehavior = DrawerBehavior.Reveal, DrawerPosition = Position.Default };
            var nativeDrawer = TextEditorsTests.Render<Native.DrawerView>(drawer);
            // DrawerBehavior is recorded under the native name DrawerTransition, and
            // Position.Default on the drawer becomes Left.
            Assert.Equal("Reveal", Field(nativeDrawer, "DrawerTransition"));
            Assert.Equal("Left", Field(nativeDrawer, "DrawerPosition"));
            drawer.DrawerPosition = Position.Top;
            Assert.Equal("Top", Field(nativeDrawer, "DrawerPosition"));
        }

        [Fact]
        public void HeadersFollowTheirTabsAndFallBackToTheTabViewsSizes() {
            Host.Start();
            var first = new TabViewItem { HeaderText = "One" };
            var tabView = new TabView { Items = { first } };
            var native = TextEditorsTests.Render<Native.TabControl>(tabView);
            JavaObject header = Headers(native)[0];
            JavaObject appearance = Child(header, "HeaderItemAppearance");
            first.HeaderText = "Uno";
            first.HeaderTextColor = Color.Red;
            // Changing the tab updates the existing header object in place instead of creating a
            // new one.
            Assert.Same(header, Headers(native)[0]);
            Assert.Equal("Uno", Field(header, "Text"));
            Assert.Equal((int)Color.Red.ToAndroid(), Field(appearance, "ItemHeaderColor"));
            first.HeaderTextColor = Color.Default;
            // Color.Default removes the recorded field instead of writing a color value.
            Assert.False(appearance.Fields.ContainsKey("ItemHeaderColor"));
            tabView.Items.Add(new TabViewItem { HeaderText = "Two" });
            Assert.Equal(new object[] { "Uno", "Two" }, Headers(native).Select(Text));

            Assert.Null(Field(header, "HeaderHeight"));
            // With no sizes set, the header has no HeaderHeight. The TabView-wide default is Value
            // 1, Min and Max -1, not star, auto.
            Assert.Equal(new object[] { 1f, -1f, -1f, false, true }, Size(Child(Child(Of(native), "HeaderSettings"), "ItemHeaderHeight")));
            tabView.ItemHeaderMinHeight = 10;
            // Once the TabView has a min height, the header gets a size of its own carrying it:
            // Min 10, still auto.
            Assert.Equal(new object[] { 1f, 10f, -1f, false, true }, Size(Child(header, "HeaderHeight")));
            first.HeaderHeight = 30;
            // The tab's own height of 30 sets Value and turns IsAuto off, while the TabView's Min
            // of 10 is kept.
            Assert.Equal(new object[] { 30f, 10f, -1f, false, false }, Size(Child(header, "HeaderHeight")));
        }
    }
}
