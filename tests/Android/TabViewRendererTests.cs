using System.Collections.Generic;
using System.Linq;
using DevExpress.XamarinForms.Navigation;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Tests.Renderers.Jvm;
using Native = Com.Devexpress.Navigation;

namespace Tests.Renderers {
    public class TabViewRendererTests {
        static List<JavaObject> Headers(Native.TabControl native) {
            return (List<JavaObject>)Field(native, "Headers");
        }

        static object Text(JavaObject header) {
            return header.Fields["Text"] is JavaObject text ? text.Value : null;
        }

        /// <summary>
        /// The Forms element a native view (a renderer's container) shows.
        /// </summary>
        static VisualElement Shown(object nativeView) {
            return ((IVisualElementRenderer)Peer<global::Android.Views.ViewGroup>(nativeView).GetChildAt(0)).Element;
        }

        [Fact]
        public void TabViewShowsItsTabsAndTakesTheUsersSelection() {
            Host.Start();
            var first = new TabViewItem { HeaderText = "One", Content = new Label { Text = "1" } };
            var second = new TabViewItem { HeaderText = "Two", Content = new Label { Text = "2" } };
            var tabView = new TabView { Items = { first, second } };
            var native = TextEditorsTests.Render<Native.TabControl>(tabView);
            Assert.Equal(new object[] { "One", "Two" }, Headers(native).Select(Text));
            Assert.Same(first.Content, Shown(Field(native, "Content")));

            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Equal(1, tabView.SelectedItemIndex);
            Assert.Same(second, tabView.SelectedItem);
            Assert.Same(second.Content, Shown(Field(native, "Content")));

            tabView.SelectedItemIndex = 0;
            Assert.Equal(0, Field(native, "SelectedItemIndex"));
            tabView.ItemHeaderTapped += (s, e) => e.Cancel = e.Index == 1;
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Equal(0, tabView.SelectedItemIndex);
            Assert.Same(first.Content, Shown(Field(native, "Content")));
        }
    }
}
