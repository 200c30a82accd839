/*
 * Renders TabView and TabPage and checks the native TabControl's headers, content and selection
 * against the Forms side. Headers reads the recorded header list, Text reads a header's text, and
 * Shown unwraps the Forms element a native container shows through its first child renderer; other
 * test files import these helpers. Header taps are replayed through onHeaderItemClick. The tests
 * cover cancelled taps, rebinding the renderer, icons that load out of order, tabs bound to an
 * ObservableCollection, and a page renderer.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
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
        /// <summary>
        /// Data item for ItemsSource; Name and Flag are bound through ItemHeaderTextDataMember and
        /// ItemHeaderIconDataMember.
        /// </summary>
        class City {
            public string Name { get; set; }
            public ImageSource Flag { get; set; }
        }

        internal static List<JavaObject> Headers(Native.TabControl native) {
            return (List<JavaObject>)Field(native, "Headers");
        }

        internal static object Text(JavaObject header) {
            return Field(header, "Text");
        }

        /// <summary>
        /// The Forms element a native view (a renderer's container) shows.
        /// </summary>
        internal static VisualElement Shown(object nativeView) {
            // The native view must be a ViewGroup whose first child is a Forms renderer; otherwise
            // the cast throws.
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

            // (I)V passes header index 1; the tap selects the second tab, and its content replaces
            // the first tab's content.
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Equal(1, tabView.SelectedItemIndex);
            Assert.Same(second, tabView.SelectedItem);
            Assert.Same(second.Content, Shown(Field(native, "Content")));

            tabView.SelectedItemIndex = 0;
            Assert.Equal(0, Field(native, "SelectedItemIndex"));
            // This handler cancels taps on index 1, so the selection and the content stay on the
            // first tab.
            tabView.ItemHeaderTapped += (s, e) => e.Cancel = e.Index == 1;
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Equal(0, tabView.SelectedItemIndex);
            Assert.Same(first.Content, Shown(Field(native, "Content")));

            tabView.IsEnabled = false;
            Assert.False(native.Enabled);
            var next = new TabView { Items = { new TabViewItem { HeaderText = "Three" }, new TabViewItem { HeaderText = "Four" } } };
            ((IVisualElementRenderer)native.Parent).SetElement(next);
            Assert.Equal(new object[] { "Three", "Four" }, Headers(native).Select(Text));
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Equal(1, next.SelectedItemIndex);
        }

        [Fact]
        public void TabIconLoadedLastIsTheOneLastSet() {
            Host.Start();
            var gate = new System.Threading.ManualResetEventSlim();
            var stale = new MemoryStream(new byte[] { 1 });
            var item = new TabViewItem { HeaderText = "One" };
            var native = TextEditorsTests.Render<Native.TabControl>(new TabView { Items = { item } });
            // The first icon's stream blocks on gate, so the second icon, set right after it,
            // finishes loading first.
            item.HeaderIcon = ImageSource.FromStream(() => { gate.Wait(); return stale; });
            item.HeaderIcon = ImageSource.FromStream(() => new MemoryStream(new byte[] { 2 }));
            // Waits, for at most a minute, until an icon is recorded; it can only come from the
            // second source.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => Headers(native)[0].Fields.GetValueOrDefault("Icon") is JavaObject, System.TimeSpan.FromMinutes(1)));
            object icon = Headers(native)[0].Fields["Icon"];
            gate.Set();
            // Opening the gate lets the stale load finish; CanRead turning false shows that its
            // stream has been disposed.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => !stale.CanRead, System.TimeSpan.FromMinutes(1)));
            // For 500 ms the recorded icon must stay the same object: the stale result must not
            // overwrite the newer one.
            Assert.False(System.Threading.SpinWait.SpinUntil(() => Headers(native)[0].Fields["Icon"] != icon, 500));
        }
    
        [Fact]
        public void TabViewOverItemsSourceShowsTemplatesOrDataMembersAndSelectsDataItems() {
            Host.Start();
            var cities = new ObservableCollection<City> { new City { Name = "Oslo" }, new City { Name = "Rome", Flag = ImageSource.FromStream(() => new MemoryStream(new byte[] { 1 })) } };
            var tabView = new TabView {
                ItemsSource = cities,
                ItemHeaderTemplate = new DataTemplate(() => new Label()),
                ItemContentTemplate = new DataTemplate(() => new Label())
            };
            var native = TextEditorsTests.Render<Native.TabControl>(tabView);
            // With templates set, each header view's BindingContext is its data item, in source
            // order.
            Assert.Equal(cities, Headers(native).Select(h => Shown(h.Fields["View"]).BindingContext));
            Assert.Same(cities[0], Shown(Field(native, "Content")).BindingContext);
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Same(cities[1], tabView.SelectedItem);
            Assert.Same(cities[1], Shown(Field(native, "Content")).BindingContext);

            // Dropping the header template switches the headers to the data members for text and
            // icon.
            tabView.ItemHeaderTemplate = null;
            tabView.ItemHeaderTextDataMember = nameof(City.Name);
            tabView.ItemHeaderIconDataMember = nameof(City.Flag);
            Assert.Equal(new object[] { "Oslo", "Rome" }, Headers(native).Select(Text));
            // Adding to the collection adds a header without moving the selection off Rome.
            cities.Add(new City { Name = "Bern" });
            Assert.Equal(new object[] { "Oslo", "Rome", "Bern" }, Headers(native).Select(Text));
            Assert.Same(cities[1], tabView.SelectedItem);
            // The provider loads the icon on a task; the bound only keeps a test whose icon never
            // comes from hanging.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => Headers(native)[1].Fields.GetValueOrDefault("Icon") is JavaObject, System.TimeSpan.FromMinutes(1)));
            // The loaded icon must arrive as a bitmap drawable.
            Assert.NotNull(Peer<global::Android.Graphics.Drawables.BitmapDrawable>(Headers(native)[1].Fields["Icon"]));
        }
    
        [Fact]
        public void TabPageShowsItsPagesInFragments() {
            Host.Start();
            var first = new ContentPage { Title = "A", Content = new Label() };
            var second = new ContentPage { Title = "B" };
            var tabPage = new TabPage { Items = { new TabPageItem { Content = first }, new TabPageItem { Content = second } } };
            // The TabPage renderer is itself the ViewGroup, and the TabControl is its first child.
            var renderer = (global::Android.Views.ViewGroup)Platform.CreateRendererWithContext(tabPage, Context);
            var native = (Native.TabControl)renderer.GetChildAt(0);
            Assert.Equal(new object[] { "A", "B" }, Headers(native).Select(Text));
            Assert.Same(first, Shown(Field(native, "Content")));
            // The content container holds the page's renderer, whose first child renders the
            // page's Label.
            var pageRenderer = Peer<global::Android.Views.ViewGroup>(Field(native, "Content")).GetChildAt(0);
            Assert.Same(first.Content, ((IVisualElementRenderer)((global::Android.Views.ViewGroup)pageRenderer).GetChildAt(0)).Element);

            // Tapping the second header shows the second page and updates SelectedItemIndex.
            Call(native, "onHeaderItemClick.(I)V", 1);
            Assert.Same(second, Shown(Field(native, "Content")));
            Assert.Equal(1, tabPage.SelectedItemIndex);
        }
    }
}
