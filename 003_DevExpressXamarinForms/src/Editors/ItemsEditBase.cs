/*
 * Holds the settings shared by editors that pick a value from a drop-down list; each setting is a
 * bindable property, and two of them drive helper objects the editor creates once and keeps. A new
 * ItemsSource is handed to CollectionWrapper, and a new DisplayMember goes to ItemFormatter before
 * ItemFormatterChanged is raised so listeners can format the shown text again. The drop-down's
 * colours, font and padding are only stored here. Through IItemsController a caller can ask
 * whether the item padding was set at all, which its value alone cannot tell.
 */
using System;
using System.Collections;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Utils;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Base of the editors that show a drop-down list of items (ItemsSource, shown by DisplayMember
    /// or ItemTemplate), with the list's colours, font and padding.
    /// </summary>
    public abstract class ItemsEditBase : EditBase, IItemsController {
        /// <summary>
        /// The change callback makes CollectionWrapper follow ItemsSource: each new value, null
        /// included, becomes its Collection, while the wrapper object itself stays the same.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, IEnumerable>(e => e.ItemsSource, null,
            propertyChanged: (bindable, oldValue, newValue) => ((ItemsEditBase)bindable).CollectionWrapper.Collection = (IEnumerable)newValue);
        /// <summary>
        /// A DisplayMember change goes through OnDisplayMemberChanged, so ItemFormatter and
        /// ItemFormatterChanged listeners learn of it.
        /// </summary>
        public static readonly BindableProperty DisplayMemberProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, string>(e => e.DisplayMember, null,
            propertyChanged: (bindable, oldValue, newValue) => ((ItemsEditBase)bindable).OnDisplayMemberChanged());
        /// <summary>
        /// Unlike DisplayMember, a template change has no callback here, so ItemFormatterChanged is
        /// not raised for it.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, DataTemplate>(e => e.ItemTemplate);
        public static readonly BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Keyboard>(e => e.Keyboard, Keyboard.Text);
        /// <summary>
        /// TwoWay by default, so a binding on IsDropDownOpen also receives the value when the
        /// editor itself changes it.
        /// </summary>
        public static readonly BindableProperty IsDropDownOpenProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, bool>(e => e.IsDropDownOpen, false, BindingMode.TwoWay);
        public static readonly BindableProperty KeepFocusOnItemSelectionProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, bool>(e => e.KeepFocusOnItemSelection, false);
        /// <summary>
        /// Color.Default, here and in the three colour properties below, is the Forms value for a
        /// colour left to the platform.
        /// </summary>
        public static readonly BindableProperty DropDownBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownBackgroundColor, Color.Default);
        public static readonly BindableProperty DropDownItemTextColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownItemTextColor, Color.Default);
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownSelectedItemBackgroundColor, Color.Default);
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Color>(e => e.DropDownSelectedItemTextColor, Color.Default);
        /// <summary>
        /// The default -1 is below zero, which FontBuilder.CreateFont treats as the default named
        /// size rather than a size in units.
        /// </summary>
        public static readonly BindableProperty DropDownItemFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, double>(e => e.DropDownItemFontSize, -1.0);
        public static readonly BindableProperty DropDownItemFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, string>(e => e.DropDownItemFontFamily);
        /// <summary>
        /// With these defaults (no attributes, a null family and size -1), FontBuilder.CreateFont
        /// returns Font.Default.
        /// </summary>
        public static readonly BindableProperty DropDownItemFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, FontAttributes>(e => e.DropDownItemFontAttributes, FontAttributes.None);
        /// <summary>
        /// The default is a zero Thickness, so a padding set to zero looks the same as one left
        /// unset; IsDropDownItemPaddingSet tells them apart.
        /// </summary>
        public static readonly BindableProperty DropDownItemPaddingProperty = BindingUtils.Instance.CreateBindableProperty<ItemsEditBase, Thickness>(e => e.DropDownItemPadding, default(Thickness));

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        public bool IsDropDownOpen {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }
        public bool KeepFocusOnItemSelection {
            get { return (bool)GetValue(KeepFocusOnItemSelectionProperty); }
            set { SetValue(KeepFocusOnItemSelectionProperty, value); }
        }
        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }
        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }
        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }
        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give a named size such as Small as well as a number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double DropDownItemFontSize {
            get { return (double)GetValue(DropDownItemFontSizeProperty); }
            set { SetValue(DropDownItemFontSizeProperty, value); }
        }
        public string DropDownItemFontFamily {
            get { return (string)GetValue(DropDownItemFontFamilyProperty); }
            set { SetValue(DropDownItemFontFamilyProperty, value); }
        }
        public FontAttributes DropDownItemFontAttributes {
            get { return (FontAttributes)GetValue(DropDownItemFontAttributesProperty); }
            set { SetValue(DropDownItemFontAttributesProperty, value); }
        }
        public Thickness DropDownItemPadding {
            get { return (Thickness)GetValue(DropDownItemPaddingProperty); }
            set { SetValue(DropDownItemPaddingProperty, value); }
        }

        /// <summary>
        /// Created once per editor and never replaced; ItemsSource changes only swap its
        /// Collection.
        /// </summary>
        internal CollectionWrapper CollectionWrapper { get; } = new CollectionWrapper();
        /// <summary>
        /// Its MemberName follows DisplayMember through OnDisplayMemberChanged.
        /// </summary>
        internal ItemFormatter ItemFormatter { get; } = new ItemFormatter();

        /// <summary>
        /// Raised when the items' text changes, so that the shown text is formatted again.
        /// </summary>
        internal event EventHandler ItemFormatterChanged;

        /// <summary>
        /// The member name is set before the event is raised, so handlers format with the new
        /// member; with no subscribers nothing further happens.
        /// </summary>
        void OnDisplayMemberChanged() {
            ItemFormatter.MemberName = DisplayMember;
            ItemFormatterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reachable only through IItemsController; IsSet is true once a value was set, even a zero
        /// Thickness equal to the default.
        /// </summary>
        bool IItemsController.IsDropDownItemPaddingSet() {
            return IsSet(DropDownItemPaddingProperty);
        }
    }
}
