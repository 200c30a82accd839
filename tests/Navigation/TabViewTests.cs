/*
 * Tests that TabView and TabPage keep SelectedItem and SelectedItemIndex in step as items are
 * added, removed or generated. In ItemsSource mode there is one tab per data item, with header
 * text and icon read from the named members and SelectedItem being the data item. TabPage headers
 * fall back to page titles. Item header sizes fall back to the tab control's values while the item
 * belongs to one.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;
using Xunit;

namespace Tests.Navigation {
    public class TabViewTests {
        class City {
            public string Name { get; set; }
            public string Flag { get; set; }
        }

        [Fact]
        public void TabViewWithItemsKeepsIndexAndItemInStep() {
            Host.Start();
            var first = new TabViewItem { HeaderText = "One", Content = new Label() };
            var second = new TabViewItem { HeaderText = "Two" };
            var tabView = new TabView { Items = { first, second }, BindingContext = "model" };
            ITabs tabs = tabView;
            Assert.Equal(2, tabs.ItemsCount);
            // The first item is selected by default, and the view's binding context reaches item
            // content.
            Assert.Same(first, tabView.SelectedItem);
            Assert.Equal("model", first.Content.BindingContext);

            tabView.SelectedItemIndex = 1;
            Assert.Same(second, tabView.SelectedItem);
            tabView.SelectedItem = first;
            Assert.Equal(0, tabView.SelectedItemIndex);
            tabView.SelectedItem = second;
            tabView.Items.Insert(0, new TabViewItem());
            // Inserting before the selected item moves its index from 1 to 2.
            Assert.Equal(2, tabView.SelectedItemIndex);
            tabView.Items.Remove(second);
            // Removing the selected item clears SelectedItem but leaves the index at 2.
            Assert.Null(tabView.SelectedItem);
            Assert.Equal(2, tabView.SelectedItemIndex);
        }

        [Fact]
        public void TabViewMakesOneTabPerDataItemWithHeadersFromTheDataMembers() {
            Host.Start();
            var cities = new ObservableCollection<City> { new City { Name = "Oslo", Flag = "no.png" }, new City { Name = "Rome", Flag = "it.png" } };
            var tabView = new TabView { ItemHeaderTextDataMember = nameof(City.Name), ItemsSource = cities };
            ITabs tabs = tabView;
            // Header text is read from each City's Name member.
            Assert.Equal(new[] { "Oslo", "Rome" }, tabView.Items.Select(t => t.GetHeaderText()));
            // Each generated tab's binding context is its data item, and SelectedItem is the data
            // item, not the tab.
            Assert.Same(cities[1], tabs.GetTab(1).BindingContext);
            Assert.Same(cities[0], tabView.SelectedItem);
            // Setting the icon member afterwards updates existing tabs: the Flag string becomes a
            // file image source.
            tabView.ItemHeaderIconDataMember = nameof(City.Flag);
            Assert.Equal("it.png", ((FileImageSource)tabs.GetTab(1).GetHeaderIcon()).File);

            tabView.SelectedItem = cities[1];
            Assert.Equal(1, tabView.SelectedItemIndex);
            // Inserting Bern at 0 adds a tab at 0 and moves the selected index from 1 to 2.
            cities.Insert(0, new City { Name = "Bern" });
            Assert.Equal("Bern", tabs.GetTab(0).GetHeaderText());
            Assert.Equal(2, tabView.SelectedItemIndex);
            tabView.SelectedItemIndex = 0;
            Assert.Same(cities[0], tabView.SelectedItem);

            // e.Item is the data item. After the insert the order is Bern, Oslo, Rome, so index 2
            // (Rome) is cancelled and reports true, and index 1 (Oslo) reports false.
            tabView.ItemHeaderTapped += (s, e) => e.Cancel = ((City)e.Item).Name == "Rome";
            Assert.True(tabs.RaiseItemHeaderTapped(2));
            Assert.False(tabs.RaiseItemHeaderTapped(1));
            // Clearing ItemsSource removes all generated tabs and the selection.
            tabView.ItemsSource = null;
            Assert.Equal(0, tabs.ItemsCount);
            Assert.Null(tabView.SelectedItem);
        }

        [Fact]
        public void TabPageShowsItsPagesWithTheirTitlesAsHeaders() {
            Host.Start();
            var home = new ContentPage { Title = "Home" };
            var mail = new ContentPage { Title = "Mail" };
            var tabPage = new TabPage { Items = { new TabPageItem { Content = home }, new TabPageItem { HeaderText = "Inbox", Content = mail } } };
            ITabs tabs = tabPage;
            // The first page has no HeaderText, so its Title is used; the second's own HeaderText
            // wins over its title.
            Assert.Equal(new[] { "Home", "Inbox" }, tabPage.Items.Select(t => t.GetHeaderText()));
            Assert.Null(tabs.ItemsSource);
            // Each page is parented to the TabPage, which also passes its binding context on to
            // the pages.
            Assert.Same(tabPage, home.Parent);
            tabPage.SelectedItemIndex = 1;
            Assert.Same(tabPage.Items[1], tabPage.SelectedItem);
            Assert.Equal(1, tabs.GetIndex((TabItem)tabPage.SelectedItem));
            tabPage.BindingContext = "model";
            Assert.Equal("model", mail.BindingContext);
        }

        [Fact]
        public void TabItemHeaderSizesFallBackToTheTabControls() {
            Host.Start();
            var item = new TabViewItem { HeaderMaxWidth = 90 };
            var tabView = new TabView { ItemHeaderHeight = 48, ItemHeaderMaxWidth = 120, Items = { item } };
            // The item sets no height, so the view's 48 is used; its own 90 max width wins over
            // the view's 120.
            Assert.Equal(48, item.ActualHeaderHeight.Value);
            Assert.Equal(90, item.ActualHeaderMaxWidth);
            // Neither item nor view sets a min width, so it stays NaN.
            Assert.True(double.IsNaN(item.ActualHeaderMinWidth));
            item.HeaderHeight = new TabItemLength(2, GridUnitType.Star);
            Assert.True(item.ActualHeaderHeight.IsStar);
            // Maps a view-level property to the item's Actual counterpart, or to null when, as for
            // text color, there is none.
            Assert.Equal(nameof(TabItem.ActualHeaderMaxWidth), TabItem.GetItemParentPropertyName(nameof(TabView.ItemHeaderMaxWidth)));
            Assert.Null(TabItem.GetItemParentPropertyName(nameof(TabView.ItemHeaderTextColor)));
            // Once the item has no tab view, a NaN max width stays NaN instead of falling back to
            // 120.
            tabView.Items.Clear();
            item.HeaderMaxWidth = double.NaN;
            Assert.True(double.IsNaN(item.ActualHeaderMaxWidth));
        }
    }
}
