/*
 * Describes a picker item and keeps the list of choices it offers. MakeItemSource takes a new
 * source only when it differs from the current one. A null source falls back to the values of the
 * bound property's enum type; otherwise the source's non-null items are copied. GetIndexByValue
 * and GetValueByIndex translate between list positions and values. They read each item through
 * ValueMember when an accessor can be built for it, and use the item itself otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormComboBoxItem : DataFormTextItemBase, IDataFormPickerItemSettings {
        internal override EditorType EditorType { get { return EditorType.Picker; } }
        public string DisplayMember { get { return (string)GetValue(DisplayMemberProperty); } set { SetValue(DisplayMemberProperty, value); } }
        public string ValueMember { get { return (string)GetValue(ValueMemberProperty); } set { SetValue(ValueMemberProperty, value); } }
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }
        public bool IsFilterEnabled { get { return (bool)GetValue(IsFilterEnabledProperty); } set { SetValue(IsFilterEnabledProperty, value); } }
        public static BindableProperty DisplayMemberProperty = BindingUtils.Instance.CreateBindableProperty((DataFormComboBoxItem p) => p.DisplayMember, null);
        public static BindableProperty ValueMemberProperty = BindingUtils.Instance.CreateBindableProperty((DataFormComboBoxItem p) => p.ValueMember, null);
        public static BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty((DataFormComboBoxItem p) => p.ItemTemplate, null);
        public static BindableProperty IsFilterEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DataFormComboBoxItem p) => p.IsFilterEnabled, false);

        public DataFormComboBoxItem() {
        }
        internal DataFormComboBoxItem(IDataFormPickerItemSettings textItem) : base(textItem) {
            DisplayMember = textItem.DisplayMember;
            ValueMember = textItem.ValueMember;
            IsFilterEnabled = textItem.IsFilterEnabled;
        }

        public override object Accept(IDataFormItemVisitor visitor) {
            return visitor.Visit(this);
        }
        internal override System.Type GetDefaultPropertyType() {
            return null;
        }

        /// <summary>
        /// Choices built by MakeItemSource. Stays null when no source is set and the bound type is
        /// not an enum.
        /// </summary>
        List<object> actualItemsSource;
        /// <summary>
        /// Reader for ValueMember, built from an item's type. It is cleared whenever a new source
        /// is taken, so the next lookup builds it again.
        /// </summary>
        PropertyAccessor actualValuePropertyAccessor;
        public IList ActualItemsSource {
            get {
                // Returns a fresh empty list instead of null, so callers can count and index
                // without null checks. Anything added to that list is not kept.
                if(actualItemsSource == null)
                    return new List<object>(0);
                return actualItemsSource;
            }
        }

        IEnumerable ItemSource { get; set; }
        internal bool MakeItemSource(IEnumerable itemSource) {
            // A null stored source always counts as different, so passing null twice rebuilds both
            // times. Passing the same collection again returns false without rebuilding, even if
            // its contents changed.
            if(ItemSource == null || !ItemSource.Equals(itemSource)) {
                ItemSource = itemSource;
                actualValuePropertyAccessor = null;
                if(itemSource == null) TryUpdateAutoValues();
                else MakeActualValues();
                // True tells the caller that the choices were rebuilt.
                return true;
            }
            return false;
        }
        void TryUpdateAutoValues() {
            // With no bound property accessor, the previous list is left as it was.
            if(PropertyAccessor == null)
                return;
            var type = PropertyAccessor.PropertyType;
            // For a non-enum type the choices are cleared, so ActualItemsSource becomes empty.
            if(!type.GetTypeInfo().IsEnum) {
                actualItemsSource = null;
                return;
            }
            // Enum.GetValues lists every declared value sorted by underlying number. For example,
            // an enum with Low = 0 and High = 1 gives [Low, High].
            actualItemsSource = new List<object>();
            foreach(var item in System.Enum.GetValues(type))
                actualItemsSource.Add(item);
        }
        internal int GetIndexByValue(object value) {
            // ActualItemsSource never returns null, so in practice this exits with -1 only for an
            // empty list.
            if(ActualItemsSource == null || ActualItemsSource.Count <= 0) return -1;
            for(int i = 0; i < ActualItemsSource.Count; i++) {
                // Compares with the static Equals, so a null member value matches only null.
                if(object.Equals(GetActualSourceValue(ActualItemsSource[i]), value)) return i;
            }
            return -1;
        }
        /// <summary>
        /// An index out of range, such as the -1 from a failed lookup, gives null.
        /// </summary>
        internal object GetValueByIndex(int index) {
            if(index >= 0 && index < ActualItemsSource.Count) {
                return GetActualSourceValue(ActualItemsSource[index]);
            }
            return null;
        }

        void MakeActualValues() {
            if(ItemSource == null)
                return;
            actualItemsSource = new List<object>();
            foreach(var item in ItemSource) {
                // Null items are dropped, so indexes count positions in the filtered list, not in
                // the original source.
                if(item != null)
                    actualItemsSource.Add(item);
            }
        }
        object GetActualSourceValue(object item) {
            // The accessor is built from the first item's type and cached until the source or
            // ValueMember changes, so all items of a source are expected to share that type.
            if(actualValuePropertyAccessor?.PropertyName != ValueMember) {
                actualValuePropertyAccessor = PropertyAccessor.Create(item.GetType(), ValueMember, null);
            }
            // When Create returns null, the item itself serves as its value.
            if(actualValuePropertyAccessor != null)
                return actualValuePropertyAccessor.GetValue(item);
            return item;
        }
    }
}
