/*
 * A page that shows its TabPageItem children as tabs and exposes them to the rest of the library
 * through ITabs. Most of its bindable properties are TabView's own property objects, so their
 * names, types and defaults match TabView's. TabItem's Actual* sizes fall back to this page's
 * ItemHeader* sizes. A TabsSelection object owns the two-way link between SelectedItemIndex and
 * SelectedItem, and the property callbacks and the items' CollectionChanged handler all go through
 * it. Through ITabs the page reports no ItemsSource and no templates, so each tab's header and
 * view come from the tab itself.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Internal;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Tabs of pages under a header panel: each of the Items holds a page and its header. It has the
    /// settings of TabView (the same bindable properties) and keeps SelectedItemIndex and SelectedItem (the
    /// selected TabPageItem) in step the same way.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class TabPage : Page, ITabs {
        /// <summary>
        /// Defaults to 0 and binds two-way. A change sets SelectedItem to the TabPageItem at the
        /// new index, or to null when the index is out of range: index 5 with three items gives
        /// null.
        /// </summary>
        public static readonly BindableProperty SelectedItemIndexProperty = BindingUtils.Instance.CreateBindableProperty<TabPage, int>(o => o.SelectedItemIndex, 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabPage)b).selection.OnSelectedItemIndexChanged());
        /// <summary>
        /// Setting an object that is not one of Items gives SelectedItemIndex -1, because IndexOf
        /// compares each item with Equals and finds no match.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<TabPage, object>(o => o.SelectedItem, null, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabPage)b).selection.OnSelectedItemChanged());
        /// <summary>
        /// Each field from here on holds the TabView property object itself, so name, type, default
        /// and binding mode are TabView's. These first six sizes are what a tab's Actual* sizes
        /// fall back to when its own size is unset.
        /// </summary>
        public static readonly BindableProperty ItemHeaderHeightProperty = TabView.ItemHeaderHeightProperty;
        public static readonly BindableProperty ItemHeaderMinHeightProperty = TabView.ItemHeaderMinHeightProperty;
        public static readonly BindableProperty ItemHeaderMaxHeightProperty = TabView.ItemHeaderMaxHeightProperty;
        public static readonly BindableProperty ItemHeaderWidthProperty = TabView.ItemHeaderWidthProperty;
        public static readonly BindableProperty ItemHeaderMinWidthProperty = TabView.ItemHeaderMinWidthProperty;
        public static readonly BindableProperty ItemHeaderMaxWidthProperty = TabView.ItemHeaderMaxWidthProperty;
        /// <summary>
        /// The visible header elements and the icon position apply to every header of the page;
        /// each tab also has its own HeaderVisibleElements and HeaderIconPosition.
        /// </summary>
        public static readonly BindableProperty ItemHeaderVisibleElementsProperty = TabView.ItemHeaderVisibleElementsProperty;
        public static readonly BindableProperty ItemHeaderIconPositionProperty = TabView.ItemHeaderIconPositionProperty;
        public static readonly BindableProperty ItemHeaderPlacementOnSelectionProperty = TabView.ItemHeaderPlacementOnSelectionProperty;
        public static readonly BindableProperty ItemHeaderTextColorProperty = TabView.ItemHeaderTextColorProperty;
        public static readonly BindableProperty ItemHeaderIconColorProperty = TabView.ItemHeaderIconColorProperty;
        public static readonly BindableProperty ItemHeaderFontAttributesProperty = TabView.ItemHeaderFontAttributesProperty;
        public static readonly BindableProperty ItemHeaderFontSizeProperty = TabView.ItemHeaderFontSizeProperty;
        public static readonly BindableProperty ItemHeaderFontFamilyProperty = TabView.ItemHeaderFontFamilyProperty;
        public static readonly BindableProperty ItemHeaderPaddingProperty = TabView.ItemHeaderPaddingProperty;
        public static readonly BindableProperty ItemHeaderIconSpacingProperty = TabView.ItemHeaderIconSpacingProperty;
        /// <summary>
        /// Header panel settings, where Position.Default leaves the panel's place to the native
        /// control.
        /// </summary>
        public static readonly BindableProperty HeaderPanelPositionProperty = TabView.HeaderPanelPositionProperty;
        public static readonly BindableProperty HeaderPanelContentAlignmentProperty = TabView.HeaderPanelContentAlignmentProperty;
        public static readonly BindableProperty HeaderPanelHeightProperty = TabView.HeaderPanelHeightProperty;
        public static readonly BindableProperty HeaderPanelMinHeightProperty = TabView.HeaderPanelMinHeightProperty;
        public static readonly BindableProperty HeaderPanelMaxHeightProperty = TabView.HeaderPanelMaxHeightProperty;
        public static readonly BindableProperty HeaderPanelWidthProperty = TabView.HeaderPanelWidthProperty;
        public static readonly BindableProperty HeaderPanelMinWidthProperty = TabView.HeaderPanelMinWidthProperty;
        public static readonly BindableProperty HeaderPanelMaxWidthProperty = TabView.HeaderPanelMaxWidthProperty;
        public static readonly BindableProperty HeaderPanelItemSpacingProperty = TabView.HeaderPanelItemSpacingProperty;
        public static readonly BindableProperty HeaderPanelIndentProperty = TabView.HeaderPanelIndentProperty;
        public static readonly BindableProperty HeaderPanelBackgroundColorProperty = TabView.HeaderPanelBackgroundColorProperty;
        public static readonly BindableProperty HeaderPanelShadowHeightProperty = TabView.HeaderPanelShadowHeightProperty;
        public static readonly BindableProperty HeaderPanelShadowColorProperty = TabView.HeaderPanelShadowColorProperty;
        public static readonly BindableProperty HeaderPanelShadowRadiusProperty = TabView.HeaderPanelShadowRadiusProperty;
        public static readonly BindableProperty IsHeaderPanelShadowVisibleProperty = TabView.IsHeaderPanelShadowVisibleProperty;
        /// <summary>
        /// Colors for the selected header; a tab's own SelectedHeader* colors are separate TabItem
        /// properties.
        /// </summary>
        public static readonly BindableProperty SelectedItemHeaderIconColorProperty = TabView.SelectedItemHeaderIconColorProperty;
        public static readonly BindableProperty SelectedItemHeaderTextColorProperty = TabView.SelectedItemHeaderTextColorProperty;
        public static readonly BindableProperty SelectedItemHeaderBackgroundColorProperty = TabView.SelectedItemHeaderBackgroundColorProperty;
        public static readonly BindableProperty SelectedItemIndicatorColorProperty = TabView.SelectedItemIndicatorColorProperty;
        public static readonly BindableProperty SelectedItemIndicatorHeightProperty = TabView.SelectedItemIndicatorHeightProperty;
        public static readonly BindableProperty IsSelectedItemIndicatorVisibleProperty = TabView.IsSelectedItemIndicatorVisibleProperty;
        public static readonly BindableProperty ScrollAnimationEnabledProperty = TabView.ScrollAnimationEnabledProperty;
        public static readonly BindableProperty SwipeEnabledProperty = TabView.SwipeEnabledProperty;

        /// <summary>
        /// Created first in the constructor, because the property callbacks and the items handler
        /// both call into it.
        /// </summary>
        readonly TabsSelection selection;
        /// <summary>
        /// Exposed as an ObservableCollection through Items; the ITabs members count, index and
        /// search it directly.
        /// </summary>
        readonly TabItemCollection<TabPageItem> items;

        /// <summary>
        /// selection must exist before items, whose handler refers to it; LoadTheme runs on every
        /// construction.
        /// </summary>
        public TabPage() {
            selection = new TabsSelection(this);
            items = new TabItemCollection<TabPageItem>(this);
            // Re-syncs the selection after every change. Example: with Items A, B, C and B
            // selected at index 1, removing A finds B at 0 and sets the index to 0. Removing B
            // instead finds nothing, so the item now at index 1, C, becomes SelectedItem.
            items.CollectionChanged += (s, e) => selection.OnItemsChanged();
            ThemeLoader.Instance.LoadTheme();
        }

        /// <summary>
        /// Raised through ITabs.RaiseItemHeaderTapped with the page as sender; a handler that sets
        /// Cancel makes that call return true.
        /// </summary>
        public event EventHandler<ItemHeaderTappedEventArgs> ItemHeaderTapped;

        /// <summary>
        /// The same collection feeds ITabs.ItemsCount, GetTab, GetIndex and ItemsChanged.
        /// </summary>
        public ObservableCollection<TabPageItem> Items { get { return items; } }
        /// <summary>
        /// Is -1 when SelectedItem is not among Items.
        /// </summary>
        public int SelectedItemIndex {
            get { return (int)GetValue(SelectedItemIndexProperty); }
            set { SetValue(SelectedItemIndexProperty, value); }
        }
        /// <summary>
        /// Holds a TabPageItem, because ItemsSource is always null here.
        /// </summary>
        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        /// <summary>
        /// Used as a tab's header height when the tab's own HeaderHeight is left at
        /// TabItemLength.Default.
        /// </summary>
        public TabItemLength ItemHeaderHeight {
            get { return (TabItemLength)GetValue(ItemHeaderHeightProperty); }
            set { SetValue(ItemHeaderHeightProperty, value); }
        }
        /// <summary>
        /// Used as a tab's minimum header height when the tab's own HeaderMinHeight is NaN; the
        /// other min and max sizes below work the same way.
        /// </summary>
        public double ItemHeaderMinHeight {
            get { return (double)GetValue(ItemHeaderMinHeightProperty); }
            set { SetValue(ItemHeaderMinHeightProperty, value); }
        }
        public double ItemHeaderMaxHeight {
            get { return (double)GetValue(ItemHeaderMaxHeightProperty); }
            set { SetValue(ItemHeaderMaxHeightProperty, value); }
        }
        public TabItemLength ItemHeaderWidth {
            get { return (TabItemLength)GetValue(ItemHeaderWidthProperty); }
            set { SetValue(ItemHeaderWidthProperty, value); }
        }
        public double ItemHeaderMinWidth {
            get { return (double)GetValue(ItemHeaderMinWidthProperty); }
            set { SetValue(ItemHeaderMinWidthProperty, value); }
        }
        public double ItemHeaderMaxWidth {
            get { return (double)GetValue(ItemHeaderMaxWidthProperty); }
            set { SetValue(ItemHeaderMaxWidthProperty, value); }
        }
        public HeaderElements ItemHeaderVisibleElements {
            get { return (HeaderElements)GetValue(ItemHeaderVisibleElementsProperty); }
            set { SetValue(ItemHeaderVisibleElementsProperty, value); }
        }
        public Position ItemHeaderIconPosition {
            get { return (Position)GetValue(ItemHeaderIconPositionProperty); }
            set { SetValue(ItemHeaderIconPositionProperty, value); }
        }
        public ItemHeaderPlacementOnSelection ItemHeaderPlacementOnSelection {
            get { return (ItemHeaderPlacementOnSelection)GetValue(ItemHeaderPlacementOnSelectionProperty); }
            set { SetValue(ItemHeaderPlacementOnSelectionProperty, value); }
        }
        public Color ItemHeaderTextColor {
            get { return (Color)GetValue(ItemHeaderTextColorProperty); }
            set { SetValue(ItemHeaderTextColorProperty, value); }
        }
        public Color ItemHeaderIconColor {
            get { return (Color)GetValue(ItemHeaderIconColorProperty); }
            set { SetValue(ItemHeaderIconColorProperty, value); }
        }
        public FontAttributes ItemHeaderFontAttributes {
            get { return (FontAttributes)GetValue(ItemHeaderFontAttributesProperty); }
            set { SetValue(ItemHeaderFontAttributesProperty, value); }
        }
        public double ItemHeaderFontSize {
            get { return (double)GetValue(ItemHeaderFontSizeProperty); }
            set { SetValue(ItemHeaderFontSizeProperty, value); }
        }
        public string ItemHeaderFontFamily {
            get { return (string)GetValue(ItemHeaderFontFamilyProperty); }
            set { SetValue(ItemHeaderFontFamilyProperty, value); }
        }
        public Thickness ItemHeaderPadding {
            get { return (Thickness)GetValue(ItemHeaderPaddingProperty); }
            set { SetValue(ItemHeaderPaddingProperty, value); }
        }
        public double ItemHeaderIconSpacing {
            get { return (double)GetValue(ItemHeaderIconSpacingProperty); }
            set { SetValue(ItemHeaderIconSpacingProperty, value); }
        }
        public Position HeaderPanelPosition {
            get { return (Position)GetValue(HeaderPanelPositionProperty); }
            set { SetValue(HeaderPanelPositionProperty, value); }
        }
        public HeaderContentAlignment HeaderPanelContentAlignment {
            get { return (HeaderContentAlignment)GetValue(HeaderPanelContentAlignmentProperty); }
            set { SetValue(HeaderPanelContentAlignmentProperty, value); }
        }
        public TabItemLength HeaderPanelHeight {
            get { return (TabItemLength)GetValue(HeaderPanelHeightProperty); }
            set { SetValue(HeaderPanelHeightProperty, value); }
        }
        public double HeaderPanelMinHeight {
            get { return (double)GetValue(HeaderPanelMinHeightProperty); }
            set { SetValue(HeaderPanelMinHeightProperty, value); }
        }
        public double HeaderPanelMaxHeight {
            get { return (double)GetValue(HeaderPanelMaxHeightProperty); }
            set { SetValue(HeaderPanelMaxHeightProperty, value); }
        }
        public TabItemLength HeaderPanelWidth {
            get { return (TabItemLength)GetValue(HeaderPanelWidthProperty); }
            set { SetValue(HeaderPanelWidthProperty, value); }
        }
        public double HeaderPanelMinWidth {
            get { return (double)GetValue(HeaderPanelMinWidthProperty); }
            set { SetValue(HeaderPanelMinWidthProperty, value); }
        }
        public double HeaderPanelMaxWidth {
            get { return (double)GetValue(HeaderPanelMaxWidthProperty); }
            set { SetValue(HeaderPanelMaxWidthProperty, value); }
        }
        public double HeaderPanelItemSpacing {
            get { return (double)GetValue(HeaderPanelItemSpacingProperty); }
            set { SetValue(HeaderPanelItemSpacingProperty, value); }
        }
        public double HeaderPanelIndent {
            get { return (double)GetValue(HeaderPanelIndentProperty); }
            set { SetValue(HeaderPanelIndentProperty, value); }
        }
        public Color HeaderPanelBackgroundColor {
            get { return (Color)GetValue(HeaderPanelBackgroundColorProperty); }
            set { SetValue(HeaderPanelBackgroundColorProperty, value); }
        }
        public double HeaderPanelShadowHeight {
            get { return (double)GetValue(HeaderPanelShadowHeightProperty); }
            set { SetValue(HeaderPanelShadowHeightProperty, value); }
        }
        public Color HeaderPanelShadowColor {
            get { return (Color)GetValue(HeaderPanelShadowColorProperty); }
            set { SetValue(HeaderPanelShadowColorProperty, value); }
        }
        public double HeaderPanelShadowRadius {
            get { return (double)GetValue(HeaderPanelShadowRadiusProperty); }
            set { SetValue(HeaderPanelShadowRadiusProperty, value); }
        }
        public bool IsHeaderPanelShadowVisible {
            get { return (bool)GetValue(IsHeaderPanelShadowVisibleProperty); }
            set { SetValue(IsHeaderPanelShadowVisibleProperty, value); }
        }
        public Color SelectedItemHeaderIconColor {
            get { return (Color)GetValue(SelectedItemHeaderIconColorProperty); }
            set { SetValue(SelectedItemHeaderIconColorProperty, value); }
        }
        public Color SelectedItemHeaderTextColor {
            get { return (Color)GetValue(SelectedItemHeaderTextColorProperty); }
            set { SetValue(SelectedItemHeaderTextColorProperty, value); }
        }
        public Color SelectedItemHeaderBackgroundColor {
            get { return (Color)GetValue(SelectedItemHeaderBackgroundColorProperty); }
            set { SetValue(SelectedItemHeaderBackgroundColorProperty, value); }
        }
        public Color SelectedItemIndicatorColor {
            get { return (Color)GetValue(SelectedItemIndicatorColorProperty); }
            set { SetValue(SelectedItemIndicatorColorProperty, value); }
        }
        public double SelectedItemIndicatorHeight {
            get { return (double)GetValue(SelectedItemIndicatorHeightProperty); }
            set { SetValue(SelectedItemIndicatorHeightProperty, value); }
        }
        public bool IsSelectedItemIndicatorVisible {
            get { return (bool)GetValue(IsSelectedItemIndicatorVisibleProperty); }
            set { SetValue(IsSelectedItemIndicatorVisibleProperty, value); }
        }
        public bool ScrollAnimationEnabled {
            get { return (bool)GetValue(ScrollAnimationEnabledProperty); }
            set { SetValue(ScrollAnimationEnabledProperty, value); }
        }
        public bool SwipeEnabled {
            get { return (bool)GetValue(SwipeEnabledProperty); }
            set { SetValue(SwipeEnabledProperty, value); }
        }

        /// <summary>
        /// Always null, so TabsSelection treats each tab as its own selected item. For the same
        /// reason the data provider's UpdateItemHeader does nothing, and CreateHeader ends in
        /// GetHeaderFromItems.
        /// </summary>
        IEnumerable ITabs.ItemsSource { get { return null; } }
        /// <summary>
        /// The null templates make the data provider skip its template branches, so a tab with no
        /// Content gets a null view.
        /// </summary>
        DataTemplate ITabs.ItemHeaderTemplate { get { return null; } }
        DataTemplate ITabs.ItemContentTemplate { get { return null; } }
        int ITabs.ItemsCount { get { return items.Count; } }
        /// <summary>
        /// Handlers are attached to the items' own CollectionChanged, so they receive the
        /// collection's event arguments and indexes unchanged.
        /// </summary>
        event NotifyCollectionChangedEventHandler ITabs.ItemsChanged {
            add { items.CollectionChanged += value; }
            remove { items.CollectionChanged -= value; }
        }
        /// <summary>
        /// An index outside Items throws, as the collection indexer does.
        /// </summary>
        TabItem ITabs.GetTab(int index) {
            return items[index];
        }
        /// <summary>
        /// The as cast turns any TabItem that is not a TabPageItem into null before the search; a
        /// tab not in Items gives -1.
        /// </summary>
        int ITabs.GetIndex(TabItem tab) {
            return items.IndexOf(tab as TabPageItem);
        }
        /// <summary>
        /// Returns true when a handler set Cancel; with no handler the result is false.
        /// </summary>
        bool ITabs.RaiseItemHeaderTapped(int index) {
            return selection.RaiseItemHeaderTapped(ItemHeaderTapped, index);
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Each TabPageItem receives the page's binding context; ToArray passes a snapshot of
            // Items.
            ChildElements.PassBindingContext(BindingContext, items.ToArray());
        }
    }
}
