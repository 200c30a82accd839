/*
 * Declares a tab control as a long list of bindable properties, each registered once as a static
 * field and read and written through a plain property wrapper. Only five properties have change
 * handlers here. ItemsSource rewires collection-change listening and rebuilds the tabs, the two
 * data-member properties rebind the headers of generated tabs, and the two selection properties
 * are forwarded to a TabsSelection helper, which also hears every change of the tab collection.
 * The explicit ITabs members expose the tabs by index, their count and their change event, and
 * they send header taps through the same helper. Tabs built from a source are thrown away and
 * rebuilt each time the source or its contents change.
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
    /// Tabs of views under a header panel. The tabs are the Items, or, with an ItemsSource, one TabViewItem
    /// per data item whose binding context is the data item and whose header text and icon are bound to its
    /// ItemHeaderTextDataMember and ItemHeaderIconDataMember; the renderer builds the headers and contents
    /// of the tabs from ItemHeaderTemplate and ItemContentTemplate where they are set. SelectedItemIndex and
    /// SelectedItem (the data item with an ItemsSource, else the tab) are kept in step. The ItemHeader*
    /// settings are the defaults of every tab; the theme supplies the colours and sizes through a style.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class TabView : View, ITabs {
        /// <summary>
        /// The callback receives both the old and the new value, so OnItemsSourceChanged can unhook
        /// the collection being replaced before it hooks the new one. Assigning the instance that
        /// is already set raises no change in Xamarin.Forms, so the tabs are not rebuilt.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty<TabView, IEnumerable>(o => o.ItemsSource, propertyChanged: (b, o, n) => ((TabView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        /// <summary>
        /// Both data-member properties share BindItemHeaders, which rebinds text and icon on every
        /// tab, so changing either one re-applies both members; with no ItemsSource the call
        /// returns at once.
        /// </summary>
        public static readonly BindableProperty ItemHeaderTextDataMemberProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderTextDataMember, propertyChanged: (b, o, n) => ((TabView)b).BindItemHeaders());
        public static readonly BindableProperty ItemHeaderIconDataMemberProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderIconDataMember, propertyChanged: (b, o, n) => ((TabView)b).BindItemHeaders());
        /// <summary>
        /// Neither template property has a change handler here; the values are only stored for code
        /// that reads them.
        /// </summary>
        public static readonly BindableProperty ItemHeaderTemplateProperty = BindingUtils.Instance.CreateBindableProperty<TabView, DataTemplate>(o => o.ItemHeaderTemplate);
        public static readonly BindableProperty ItemContentTemplateProperty = BindingUtils.Instance.CreateBindableProperty<TabView, DataTemplate>(o => o.ItemContentTemplate);
        /// <summary>
        /// TwoWay, so an index the control changes itself is written back to a bound source. The
        /// default 0 names the first tab, so with three tabs the valid values are 0, 1 and 2. Every
        /// change goes to the selection helper, which keeps this property and SelectedItem in step.
        /// </summary>
        public static readonly BindableProperty SelectedItemIndexProperty = BindingUtils.Instance.CreateBindableProperty<TabView, int>(o => o.SelectedItemIndex, 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabView)b).selection.OnSelectedItemIndexChanged());
        /// <summary>
        /// TwoWay with a null default; like the index, each change is handed to the selection
        /// helper rather than handled here.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<TabView, object>(o => o.SelectedItem, null, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((TabView)b).selection.OnSelectedItemChanged());
        public static readonly BindableProperty ItemHeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.ItemHeaderHeight, TabItemLength.Auto);
        /// <summary>
        /// Header minimum and maximum sizes default to NaN, while the header panel limits further
        /// down default to -1.0, so code that tests whether a limit is set must check for the
        /// marker that each property uses.
        /// </summary>
        public static readonly BindableProperty ItemHeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMinHeight, double.NaN);
        public static readonly BindableProperty ItemHeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMaxHeight, double.NaN);
        public static readonly BindableProperty ItemHeaderWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.ItemHeaderWidth, TabItemLength.Auto);
        public static readonly BindableProperty ItemHeaderMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMinWidth, double.NaN);
        public static readonly BindableProperty ItemHeaderMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMaxWidth, double.NaN);
        public static readonly BindableProperty ItemHeaderVisibleElementsProperty = BindingUtils.Instance.CreateBindableProperty<TabView, HeaderElements>(o => o.ItemHeaderVisibleElements, HeaderElements.Default);
        public static readonly BindableProperty ItemHeaderIconPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Position>(o => o.ItemHeaderIconPosition, Position.Default);
        public static readonly BindableProperty ItemHeaderPlacementOnSelectionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, ItemHeaderPlacementOnSelection>(o => o.ItemHeaderPlacementOnSelection, ItemHeaderPlacementOnSelection.Default);
        /// <summary>
        /// Color.Default is the Xamarin.Forms value for an unset colour, so any value that a theme
        /// style sets replaces it.
        /// </summary>
        public static readonly BindableProperty ItemHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.ItemHeaderTextColor, Color.Default);
        public static readonly BindableProperty ItemHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.ItemHeaderIconColor, Color.Default);
        public static readonly BindableProperty ItemHeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TabView, FontAttributes>(o => o.ItemHeaderFontAttributes, FontAttributes.None);
        /// <summary>
        /// The default font size is -1.0 rather than a real size.
        /// </summary>
        public static readonly BindableProperty ItemHeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderFontSize, -1.0);
        public static readonly BindableProperty ItemHeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderFontFamily);
        /// <summary>
        /// The default padding is zero on all four sides.
        /// </summary>
        public static readonly BindableProperty ItemHeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Thickness>(o => o.ItemHeaderPadding, new Thickness(0.0));
        public static readonly BindableProperty ItemHeaderIconSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderIconSpacing, 0.0);
        public static readonly BindableProperty HeaderPanelPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Position>(o => o.HeaderPanelPosition, Position.Default);
        public static readonly BindableProperty HeaderPanelContentAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<TabView, HeaderContentAlignment>(o => o.HeaderPanelContentAlignment, HeaderContentAlignment.Start);
        public static readonly BindableProperty HeaderPanelHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.HeaderPanelHeight, TabItemLength.Auto);
        /// <summary>
        /// Each header panel limit, from here to HeaderPanelMaxWidth, defaults to -1.0, which
        /// differs from the NaN used by the item header limits.
        /// </summary>
        public static readonly BindableProperty HeaderPanelMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMinHeight, -1.0);
        public static readonly BindableProperty HeaderPanelMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMaxHeight, -1.0);
        public static readonly BindableProperty HeaderPanelWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.HeaderPanelWidth, TabItemLength.Auto);
        public static readonly BindableProperty HeaderPanelMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMinWidth, -1.0);
        public static readonly BindableProperty HeaderPanelMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMaxWidth, -1.0);
        public static readonly BindableProperty HeaderPanelItemSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelItemSpacing, 0.0);
        public static readonly BindableProperty HeaderPanelIndentProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelIndent, 0.0);
        public static readonly BindableProperty HeaderPanelBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.HeaderPanelBackgroundColor, Color.Default);
        public static readonly BindableProperty HeaderPanelShadowHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelShadowHeight, 0.0);
        public static readonly BindableProperty HeaderPanelShadowColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.HeaderPanelShadowColor, Color.Default);
        public static readonly BindableProperty HeaderPanelShadowRadiusProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelShadowRadius, 0.0);
        /// <summary>
        /// The shadow is visible by default, but its height and radius both default to 0.0.
        /// </summary>
        public static readonly BindableProperty IsHeaderPanelShadowVisibleProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.IsHeaderPanelShadowVisible, true);
        public static readonly BindableProperty SelectedItemHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderIconColor, Color.Default);
        public static readonly BindableProperty SelectedItemHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderTextColor, Color.Default);
        public static readonly BindableProperty SelectedItemHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderBackgroundColor, Color.Default);
        public static readonly BindableProperty SelectedItemIndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemIndicatorColor, Color.Default);
        /// <summary>
        /// The selection indicator defaults to a height of 2.0 and, on the next line, to visible.
        /// </summary>
        public static readonly BindableProperty SelectedItemIndicatorHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.SelectedItemIndicatorHeight, 2.0);
        public static readonly BindableProperty IsSelectedItemIndicatorVisibleProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.IsSelectedItemIndicatorVisible, true);
        /// <summary>
        /// Scroll animation and swipe both default to true.
        /// </summary>
        public static readonly BindableProperty ScrollAnimationEnabledProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.ScrollAnimationEnabled, true);
        public static readonly BindableProperty SwipeEnabledProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.SwipeEnabled, true);

        /// <summary>
        /// The helper is created with this control and reached from the selection property
        /// callbacks, the collection-change handler and RaiseItemHeaderTapped, so every
        /// selection-related path goes through one object.
        /// </summary>
        readonly TabsSelection selection;
        /// <summary>
        /// One collection holds the tabs, whether they are declared by hand or generated from
        /// ItemsSource; Items returns it as an ObservableCollection.
        /// </summary>
        readonly TabItemCollection<TabViewItem> items;

        /// <summary>
        /// The selection helper is created before the collection, and the change handler is hooked
        /// before anything is added. Because of this order, every later change, including the
        /// rebuilds from GenerateItems, reaches the helper.
        /// </summary>
        public TabView() {
            selection = new TabsSelection(this);
            items = new TabItemCollection<TabViewItem>(this);
            // Any CollectionChanged, whether add, remove, move or reset, calls
            // selection.OnItemsChanged, so selection is told about every change to the tabs.
            items.CollectionChanged += (s, e) => selection.OnItemsChanged();
            ThemeLoader.Instance.LoadTheme();
        }

        /// <summary>
        /// Raised only through ITabs.RaiseItemHeaderTapped, which passes this event's delegate to
        /// the selection helper; the delegate is null while nothing is subscribed.
        /// </summary>
        public event EventHandler<ItemHeaderTappedEventArgs> ItemHeaderTapped;

        /// <summary>
        /// The property has no setter, so XAML content is added into this same instance. Once
        /// ItemsSource has been assigned, any tabs placed here are cleared the next time
        /// GenerateItems runs.
        /// </summary>
        public ObservableCollection<TabViewItem> Items { get { return items; } }
        /// <summary>
        /// Any IEnumerable is accepted, but changes are only tracked when it implements
        /// INotifyCollectionChanged. An array or plain list is read once when it is assigned, and
        /// later edits to it are not seen.
        /// </summary>
        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        /// <summary>
        /// Names the member of each data item that supplies the header text. It only takes effect
        /// on tabs generated from ItemsSource.
        /// </summary>
        public string ItemHeaderTextDataMember {
            get { return (string)GetValue(ItemHeaderTextDataMemberProperty); }
            set { SetValue(ItemHeaderTextDataMemberProperty, value); }
        }
        public string ItemHeaderIconDataMember {
            get { return (string)GetValue(ItemHeaderIconDataMemberProperty); }
            set { SetValue(ItemHeaderIconDataMemberProperty, value); }
        }
        public DataTemplate ItemHeaderTemplate {
            get { return (DataTemplate)GetValue(ItemHeaderTemplateProperty); }
            set { SetValue(ItemHeaderTemplateProperty, value); }
        }
        public DataTemplate ItemContentTemplate {
            get { return (DataTemplate)GetValue(ItemContentTemplateProperty); }
            set { SetValue(ItemContentTemplateProperty, value); }
        }
        /// <summary>
        /// The wrapper only stores the value; the property's callback hands each change to the
        /// selection helper.
        /// </summary>
        public int SelectedItemIndex {
            get { return (int)GetValue(SelectedItemIndexProperty); }
            set { SetValue(SelectedItemIndexProperty, value); }
        }
        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public TabItemLength ItemHeaderHeight {
            get { return (TabItemLength)GetValue(ItemHeaderHeightProperty); }
            set { SetValue(ItemHeaderHeightProperty, value); }
        }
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
        /// Counts the current tabs, so after a rebuild from ItemsSource it equals the number of
        /// data items enumerated.
        /// </summary>
        int ITabs.ItemsCount { get { return items.Count; } }
        /// <summary>
        /// Subscribers are added straight to the collection's own event, so they get the same
        /// arguments, including the reset from GenerateItems, and they run after the selection
        /// handler that the constructor hooked first.
        /// </summary>
        event NotifyCollectionChangedEventHandler ITabs.ItemsChanged {
            add { items.CollectionChanged += value; }
            remove { items.CollectionChanged -= value; }
        }
        /// <summary>
        /// There is no range check here; the collection's indexer decides what an out-of-range
        /// index does.
        /// </summary>
        TabItem ITabs.GetTab(int index) {
            return items[index];
        }
        /// <summary>
        /// The 'as' cast turns any TabItem that is not a TabViewItem into null. For example, a
        /// TabPageItem passed here gives -1 unless the collection holds a null entry.
        /// </summary>
        int ITabs.GetIndex(TabItem tab) {
            return items.IndexOf(tab as TabViewItem);
        }
        /// <summary>
        /// The event's delegate is passed as a value, so the helper invokes whatever handlers are
        /// subscribed at the moment of the tap.
        /// </summary>
        bool ITabs.RaiseItemHeaderTapped(int index) {
            return selection.RaiseItemHeaderTapped(ItemHeaderTapped, index);
        }

        /// <summary>
        /// The old source is unhooked first so that a replaced collection stops triggering
        /// rebuilds. A source that does not raise collection changes is read once by GenerateItems.
        /// The rebuild also runs when the new source is null, which empties the tabs.
        /// </summary>
        void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource) {
            // Pattern matching skips unhooking when the old value is null or does not raise change
            // notifications.
            if(oldSource is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;
            if(newSource is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;
            GenerateItems();
        }

        /// <summary>
        /// Every kind of change rebuilds all tabs from scratch. For example, adding one data item
        /// to a collection of ten discards ten TabViewItems and creates eleven new ones, so any
        /// state set directly on the old tabs is lost.
        /// </summary>
        void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            GenerateItems();
        }

        /// <summary>
        /// Makes the items anew from ItemsSource (none without one), told as one reset of Items.
        /// </summary>
        void GenerateItems() {
            // Clear and every Add are made between BeginUpdate and EndUpdate, so both calls must
            // stay paired around them.
            items.BeginUpdate();
            // The clear happens even with no ItemsSource, so setting the source back to null
            // leaves no tabs, including any that were declared by hand.
            items.Clear();
            if(ItemsSource != null) {
                // Each enumerated data item becomes one tab in enumeration order, with that item
                // as its binding context. Duplicate and null entries each get their own tab, so a
                // source of [a, a, null] yields three tabs.
                foreach(object dataItem in ItemsSource)
                    items.Add(new TabViewItem { BindingContext = dataItem });
                // Headers are bound after all tabs exist and before EndUpdate, so the tabs already
                // have their header bindings when the change is reported.
                BindItemHeaders();
            }
            items.EndUpdate();
        }

        /// <summary>
        /// Reached both from GenerateItems and from the data-member property callbacks. The null
        /// check matters for the callbacks: without a source the tabs are user-defined, and their
        /// headers are left as they were set.
        /// </summary>
        void BindItemHeaders() {
            if(ItemsSource == null)
                return;
            // Both member names are passed even when only one of them changed or either one is
            // null; BindHeader receives them as they are.
            foreach(TabViewItem item in items)
                item.BindHeader(ItemHeaderTextDataMember, ItemHeaderIconDataMember);
        }

        /// <summary>
        /// The base class handles the binding context change first. The control's context is then
        /// passed to every current tab through ChildElements, and ToArray gives that pass a fixed
        /// snapshot of the collection.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            ChildElements.PassBindingContext(BindingContext, items.ToArray());
        }
    }
}
