/*
 * Holds the bindable state of a single-choice drop-down editor and gives the app a say over each
 * item when the list is filtered. When the controller filters, it calls SendFilterItemEvent with
 * an item and the typed constraint. It gets back the Accept flag left in a fresh
 * FilterItemEventArgs. SearchText, the text that filtering uses, can be written only from inside
 * the assembly.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Editor that selects one of its items from a drop-down list; the list can be filtered by the
    /// typed text (SearchText) through FilterMode and the FilterItem event.
    /// </summary>
    public class ComboBoxEdit : ItemsEditBase, IComboBoxEditController {
        /// <summary>
        /// SelectedIndex starts at -1, which is below every valid index, and binds TwoWay so that a
        /// bound view model also sees selections made in the drop-down.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, int>(e => e.SelectedIndex, -1, BindingMode.TwoWay);
        /// <summary>
        /// The key is internal and the public property has only a getter, so app code can read and
        /// bind SearchText, but only assembly code can write it, through this key.
        /// </summary>
        internal static readonly BindablePropertyKey SearchTextPropertyKey = BindableProperty.CreateReadOnly(nameof(SearchText), typeof(string), typeof(ComboBoxEdit), null);
        public static readonly BindableProperty SearchTextProperty = SearchTextPropertyKey.BindableProperty;
        /// <summary>
        /// Filtering is off by default; FilterMode starts at StartsWith and FilterComparisonType at
        /// CurrentCultureIgnoreCase.
        /// </summary>
        public static readonly BindableProperty IsFilterEnabledProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, bool>(e => e.IsFilterEnabled, false);
        public static readonly BindableProperty FilterModeProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, FilterMode>(e => e.FilterMode, FilterMode.StartsWith);
        public static readonly BindableProperty FilterComparisonTypeProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, StringComparison>(e => e.FilterComparisonType, StringComparison.CurrentCultureIgnoreCase);
        public static readonly BindableProperty IsDropDownIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, bool>(e => e.IsDropDownIconVisible, true);
        public static readonly BindableProperty DropDownIconProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, ImageSource>(e => e.DropDownIcon);
        public static readonly BindableProperty DropUpIconProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, ImageSource>(e => e.DropUpIcon);
        public static readonly BindableProperty DropDownIconColorProperty = BindingUtils.Instance.CreateBindableProperty<ComboBoxEdit, Color>(e => e.DropDownIconColor, Color.Default);

        public int SelectedIndex {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        public string SearchText {
            get { return (string)GetValue(SearchTextProperty); }
        }
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }
        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }
        public StringComparison FilterComparisonType {
            get { return (StringComparison)GetValue(FilterComparisonTypeProperty); }
            set { SetValue(FilterComparisonTypeProperty, value); }
        }
        public bool IsDropDownIconVisible {
            get { return (bool)GetValue(IsDropDownIconVisibleProperty); }
            set { SetValue(IsDropDownIconVisibleProperty, value); }
        }
        public ImageSource DropDownIcon {
            get { return (ImageSource)GetValue(DropDownIconProperty); }
            set { SetValue(DropDownIconProperty, value); }
        }
        public ImageSource DropUpIcon {
            get { return (ImageSource)GetValue(DropUpIconProperty); }
            set { SetValue(DropUpIconProperty, value); }
        }
        public Color DropDownIconColor {
            get { return (Color)GetValue(DropDownIconColorProperty); }
            set { SetValue(DropDownIconColorProperty, value); }
        }

        /// <summary>
        /// Asked for each item while the list is filtered; clearing Accept leaves the item out.
        /// </summary>
        public event EventHandler<FilterItemEventArgs> FilterItem;

        /// <summary>
        /// All handlers share one args object, so the last handler to set Accept decides. With no
        /// handler, or with handlers that leave Accept alone, the result is true. For example, item
        /// "Apple" with constraint "x" and one handler that clears Accept gives false.
        /// </summary>
        bool IComboBoxEditController.SendFilterItemEvent(object item, string constraint) {
            var args = new FilterItemEventArgs(item, constraint);
            FilterItem?.Invoke(this, args);
            return args.Accept;
        }
    }

    public class FilterItemEventArgs : EventArgs {
        public FilterItemEventArgs(object item, string text) {
            Item = item;
            Text = text;
        }

        public object Item { get; }
        /// <summary>
        /// Text holds the constraint passed in by the controller, not the item's own text.
        /// </summary>
        public string Text { get; }
        public bool Accept { get; set; } = true;
    }
}
