/*
 * Describes one tab as a bindable element: its content, its header content or text and icon, and
 * its per-tab header looks and sizes. A content change re-parents the content, a page to the tab's
 * own parent and anything else to the tab, and a parent change re-parents page content again. Each
 * Actual* getter reads a header size. When that size still holds its unset marker and the parent
 * is an ITabs, the getter takes the matching size from the parent instead;
 * GetItemParentPropertyName maps the parent's property names to these getters. A binding context
 * set on the tab is passed on to Content and HeaderContent.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// One tab of a tab control: its content and its header (HeaderContent, or text and icon). Header
    /// settings left unset (Color.Default, NaN, -1 font size, TabItemLength.Default) show the control's;
    /// the Actual* sizes are the header sizes with that fallback to the parent ITabs' ItemHeader* sizes.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class TabItem : Element {
        /// <summary>
        /// On each change OnContentChanged receives the old value, detaches it and parents the new
        /// one.
        /// </summary>
        public static readonly BindableProperty ContentProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, VisualElement>(o => o.Content, propertyChanged: (b, o, n) => ((TabItem)b).OnContentChanged((Element)o));
        /// <summary>
        /// Changes go to ChildElements.OnContentChanged rather than to this tab's own
        /// OnContentChanged, so the page rule of UpdateContentParent does not apply to header
        /// content.
        /// </summary>
        public static readonly BindableProperty HeaderContentProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, View>(o => o.HeaderContent, propertyChanged: ChildElements.OnContentChanged);
        /// <summary>
        /// No default is given, so it starts as null. With an ItemsSource, BindHeader can bind this
        /// property and HeaderIconProperty to members of the data item.
        /// </summary>
        public static readonly BindableProperty HeaderTextProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, string>(o => o.HeaderText);
        public static readonly BindableProperty HeaderIconProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, ImageSource>(o => o.HeaderIcon);
        public static readonly BindableProperty HeaderVisibleElementsProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, HeaderElements>(o => o.HeaderVisibleElements, HeaderElements.Default);
        public static readonly BindableProperty HeaderIconPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Position>(o => o.HeaderIconPosition, Position.Default);
        /// <summary>
        /// NaN is the unset marker for the double header settings here and below.
        /// </summary>
        public static readonly BindableProperty HeaderIconSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderIconSpacing, double.NaN);
        /// <summary>
        /// Thickness(double.NaN) sets all four sides to NaN, which marks the padding as unset.
        /// </summary>
        public static readonly BindableProperty HeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Thickness>(o => o.HeaderPadding, new Thickness(double.NaN));
        /// <summary>
        /// TabItemLength.Default is the unset size; ActualHeaderHeight then takes the parent's
        /// ItemHeaderHeight.
        /// </summary>
        public static readonly BindableProperty HeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, TabItemLength>(o => o.HeaderHeight, TabItemLength.Default);
        public static readonly BindableProperty HeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMinHeight, double.NaN);
        public static readonly BindableProperty HeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMaxHeight, double.NaN);
        public static readonly BindableProperty HeaderWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, TabItemLength>(o => o.HeaderWidth, TabItemLength.Default);
        public static readonly BindableProperty HeaderMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMinWidth, double.NaN);
        public static readonly BindableProperty HeaderMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMaxWidth, double.NaN);
        /// <summary>
        /// Color.Default marks the color as unset.
        /// </summary>
        public static readonly BindableProperty HeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.HeaderTextColor, Color.Default);
        public static readonly BindableProperty HeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.HeaderIconColor, Color.Default);
        /// <summary>
        /// None is both the default and a real choice, so font attributes have no separate unset
        /// value.
        /// </summary>
        public static readonly BindableProperty HeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, FontAttributes>(o => o.HeaderFontAttributes, FontAttributes.None);
        /// <summary>
        /// -1, not NaN, marks an unset font size.
        /// </summary>
        public static readonly BindableProperty HeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderFontSize, -1.0);
        public static readonly BindableProperty HeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, string>(o => o.HeaderFontFamily);
        /// <summary>
        /// Color.Default marks each of the three selected-state colors as unset.
        /// </summary>
        public static readonly BindableProperty SelectedHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderTextColor, Color.Default);
        public static readonly BindableProperty SelectedHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderIconColor, Color.Default);
        public static readonly BindableProperty SelectedHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderBackgroundColor, Color.Default);

        /// <summary>
        /// Setting a new value re-parents it through OnContentChanged. The data provider's
        /// CreateView uses it ahead of any ItemContentTemplate.
        /// </summary>
        public VisualElement Content {
            get { return (VisualElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        /// <summary>
        /// Takes precedence over the header template and over the text and icon when the data
        /// provider builds the header.
        /// </summary>
        public View HeaderContent {
            get { return (View)GetValue(HeaderContentProperty); }
            set { SetValue(HeaderContentProperty, value); }
        }
        public string HeaderText {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }
        public ImageSource HeaderIcon {
            get { return (ImageSource)GetValue(HeaderIconProperty); }
            set { SetValue(HeaderIconProperty, value); }
        }
        public HeaderElements HeaderVisibleElements {
            get { return (HeaderElements)GetValue(HeaderVisibleElementsProperty); }
            set { SetValue(HeaderVisibleElementsProperty, value); }
        }
        public Position HeaderIconPosition {
            get { return (Position)GetValue(HeaderIconPositionProperty); }
            set { SetValue(HeaderIconPositionProperty, value); }
        }
        public double HeaderIconSpacing {
            get { return (double)GetValue(HeaderIconSpacingProperty); }
            set { SetValue(HeaderIconSpacingProperty, value); }
        }
        public Thickness HeaderPadding {
            get { return (Thickness)GetValue(HeaderPaddingProperty); }
            set { SetValue(HeaderPaddingProperty, value); }
        }
        /// <summary>
        /// A plain number converts implicitly into an absolute TabItemLength, so HeaderHeight = 40
        /// works.
        /// </summary>
        public TabItemLength HeaderHeight {
            get { return (TabItemLength)GetValue(HeaderHeightProperty); }
            set { SetValue(HeaderHeightProperty, value); }
        }
        public double HeaderMinHeight {
            get { return (double)GetValue(HeaderMinHeightProperty); }
            set { SetValue(HeaderMinHeightProperty, value); }
        }
        public double HeaderMaxHeight {
            get { return (double)GetValue(HeaderMaxHeightProperty); }
            set { SetValue(HeaderMaxHeightProperty, value); }
        }
        public TabItemLength HeaderWidth {
            get { return (TabItemLength)GetValue(HeaderWidthProperty); }
            set { SetValue(HeaderWidthProperty, value); }
        }
        public double HeaderMinWidth {
            get { return (double)GetValue(HeaderMinWidthProperty); }
            set { SetValue(HeaderMinWidthProperty, value); }
        }
        public double HeaderMaxWidth {
            get { return (double)GetValue(HeaderMaxWidthProperty); }
            set { SetValue(HeaderMaxWidthProperty, value); }
        }
        public Color HeaderTextColor {
            get { return (Color)GetValue(HeaderTextColorProperty); }
            set { SetValue(HeaderTextColorProperty, value); }
        }
        public Color HeaderIconColor {
            get { return (Color)GetValue(HeaderIconColorProperty); }
            set { SetValue(HeaderIconColorProperty, value); }
        }
        public FontAttributes HeaderFontAttributes {
            get { return (FontAttributes)GetValue(HeaderFontAttributesProperty); }
            set { SetValue(HeaderFontAttributesProperty, value); }
        }
        public double HeaderFontSize {
            get { return (double)GetValue(HeaderFontSizeProperty); }
            set { SetValue(HeaderFontSizeProperty, value); }
        }
        public string HeaderFontFamily {
            get { return (string)GetValue(HeaderFontFamilyProperty); }
            set { SetValue(HeaderFontFamilyProperty, value); }
        }
        public Color SelectedHeaderTextColor {
            get { return (Color)GetValue(SelectedHeaderTextColorProperty); }
            set { SetValue(SelectedHeaderTextColorProperty, value); }
        }
        public Color SelectedHeaderIconColor {
            get { return (Color)GetValue(SelectedHeaderIconColorProperty); }
            set { SetValue(SelectedHeaderIconColorProperty, value); }
        }
        public Color SelectedHeaderBackgroundColor {
            get { return (Color)GetValue(SelectedHeaderBackgroundColorProperty); }
            set { SetValue(SelectedHeaderBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Example: HeaderHeight left at Default under an ITabs parent whose ItemHeaderHeight is 48
        /// gives 48. A HeaderHeight of 30 gives 30 whatever the parent.
        /// </summary>
        public TabItemLength ActualHeaderHeight { get { return ParentValueIfUnset(HeaderHeight, HeaderHeight.IsDefault, t => t.ItemHeaderHeight); } }
        /// <summary>
        /// NaN means unset; with no ITabs parent the NaN itself is returned.
        /// </summary>
        public double ActualHeaderMinHeight { get { return ParentValueIfUnset(HeaderMinHeight, double.IsNaN(HeaderMinHeight), t => t.ItemHeaderMinHeight); } }
        public double ActualHeaderMaxHeight { get { return ParentValueIfUnset(HeaderMaxHeight, double.IsNaN(HeaderMaxHeight), t => t.ItemHeaderMaxHeight); } }
        public TabItemLength ActualHeaderWidth { get { return ParentValueIfUnset(HeaderWidth, HeaderWidth.IsDefault, t => t.ItemHeaderWidth); } }
        public double ActualHeaderMinWidth { get { return ParentValueIfUnset(HeaderMinWidth, double.IsNaN(HeaderMinWidth), t => t.ItemHeaderMinWidth); } }
        public double ActualHeaderMaxWidth { get { return ParentValueIfUnset(HeaderMaxWidth, double.IsNaN(HeaderMaxWidth), t => t.ItemHeaderMaxWidth); } }

        /// <summary>
        /// parentValue runs only when the value is unset and Parent is an ITabs. Otherwise the
        /// value comes back unchanged, unset marker included.
        /// </summary>
        T ParentValueIfUnset<T>(T value, bool isUnset, Func<ITabs, T> parentValue) {
            ITabs tabs = Parent as ITabs;
            return isUnset && tabs != null ? parentValue(tabs) : value;
        }

        /// <summary>
        /// The name of the Actual* property that falls back to the given ITabs property, or null for a
        /// property that none falls back to.
        /// </summary>
        public static string GetItemParentPropertyName(string parentPropertyName) {
            // Only the six size properties map. The font, color and other properties give null,
            // since no Actual* getter falls back to them. The result can be passed to
            // RaisePropertyChanged to announce a change of the computed value.
            switch(parentPropertyName) {
                case nameof(ITabs.ItemHeaderHeight): return nameof(ActualHeaderHeight);
                case nameof(ITabs.ItemHeaderMinHeight): return nameof(ActualHeaderMinHeight);
                case nameof(ITabs.ItemHeaderMaxHeight): return nameof(ActualHeaderMaxHeight);
                case nameof(ITabs.ItemHeaderWidth): return nameof(ActualHeaderWidth);
                case nameof(ITabs.ItemHeaderMinWidth): return nameof(ActualHeaderMinWidth);
                case nameof(ITabs.ItemHeaderMaxWidth): return nameof(ActualHeaderMaxWidth);
                default: return null;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can supply header text other than HeaderText. The data provider's
        /// GetHeaderFromItems reads the header through these two methods.
        /// </summary>
        public virtual string GetHeaderText() {
            return HeaderText;
        }
        public virtual ImageSource GetHeaderIcon() {
            return HeaderIcon;
        }

        /// <summary>
        /// Exposes the protected OnPropertyChanged, which the Actual* values need because they have
        /// no bindable property of their own to raise a change.
        /// </summary>
        public void RaisePropertyChanged(string propertyName) {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Binds the header text and icon to the named members of the item's binding context; an empty
        /// name leaves its header part as it is.
        /// </summary>
        internal void BindHeader(string textMember, string iconMember) {
            // The binding paths resolve against the tab's BindingContext. A later call with
            // another name replaces the earlier binding of that property.
            if(!string.IsNullOrEmpty(textMember))
                this.SetBinding(HeaderTextProperty, textMember);
            if(!string.IsNullOrEmpty(iconMember))
                this.SetBinding(HeaderIconProperty, iconMember);
        }

        /// <summary>
        /// The old content is detached first so that it no longer points at this tab or at the
        /// control.
        /// </summary>
        void OnContentChanged(Element oldContent) {
            if(oldContent != null)
                oldContent.Parent = null;
            UpdateContentParent();
        }

        /// <summary>
        /// A page can only be the child of a page, so a page content is the child of the tab control.
        /// </summary>
        void UpdateContentParent() {
            // Null content is skipped. Page content under a tab that has no parent gets a null
            // parent until OnParentSet runs.
            if(Content != null)
                Content.Parent = Content is Page ? Parent : this;
        }

        /// <summary>
        /// Only page content depends on the tab's parent; other content keeps this tab as its
        /// parent.
        /// </summary>
        protected override void OnParentSet() {
            base.OnParentSet();
            if(Content is Page)
                UpdateContentParent();
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Content and HeaderContent receive the tab's binding context each time it changes.
            ChildElements.PassBindingContext(BindingContext, Content, HeaderContent);
        }
    }
}
