/*
 * Defines a bindable settings object for one data form group, covering its sort order, header look
 * and visibility, content padding, row separators and collapse state. It also defines a collection
 * in which inserting a group replaces any group of the same name. Most setters store through
 * SetValueAndRemember, while Order, IsCollapsed, CustomHeader, HeaderText and
 * ContentBackgroundColor use plain SetValue. GetActualValue reports a value only for property
 * names listed in PropertiesWereSet, and GetMergePropertyNames supplies the names of the
 * properties that are merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Core;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// With CustomHeader as the content property, a view written directly inside a group element in
    /// XAML becomes its custom header.
    /// </summary>
    [ContentProperty(nameof(CustomHeader))]
    public class DataFormGroup : ActualSettingsBase, IDataFormGroup {
        /// <summary>
        /// Name under which items without a GroupName are grouped; a group with this name hides its
        /// header unless it has a CustomHeader.
        /// </summary>
        internal const string DefaultGroupName = "<default>";
        /// <summary>
        /// Order given to named groups; groups sort ascending by Order, so lower values come first.
        /// </summary>
        internal const int DefaultOrder = 100;

        public static readonly BindableProperty OrderProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, int>(o => o.Order, defaultValue: DefaultOrder);

        public static readonly BindableProperty ContentPaddingProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, Thickness>(o => o.ContentPadding, new Thickness(-1.0));

        /// <summary>
        /// CustomHeader, IsCollapsed and the row separator properties are created through
        /// BindingUtils, while the others use SettingsBindingUtils.
        /// </summary>
        public static readonly BindableProperty CustomHeaderProperty =
            BindingUtils.Instance.CreateBindableProperty<DataFormGroup, View>(o => o.CustomHeader, null, BindingMode.OneWay);
        public static readonly BindableProperty EditorHorizontalSpacingProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, double>(o => o.EditorHorizontalSpacing,
                -1.0);
        public static readonly BindableProperty AllowCollapseProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, bool>(o => o.AllowCollapse, true);
        public static readonly BindableProperty IsCollapsedProperty =
            BindingUtils.Instance.CreateBindableProperty<DataFormGroup, bool>(o => o.IsCollapsed, false, BindingMode.OneWay);
        /// <summary>
        /// Headers stay hidden unless IsHeaderVisible is set to true.
        /// </summary>
        public static readonly BindableProperty IsHeaderVisibleProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, bool>(o => o.IsHeaderVisible, false);
        public static readonly BindableProperty HeaderTextProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, string>(o => o.HeaderText);
        public static readonly BindableProperty HeaderBackgroundColorProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, Color>(o => o.HeaderBackgroundColor);
        public static readonly BindableProperty HeaderFontAttributesProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, FontAttributes>(o => o.HeaderFontAttributes);
        public static readonly BindableProperty HeaderTextColorProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, Color>(o => o.HeaderTextColor);
        public static readonly BindableProperty HeaderFontFamilyProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, string>(o => o.HeaderFontFamily);
        public static readonly BindableProperty HeaderFontSizeProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, double>(o => o.HeaderFontSize, -1.0);
        public static readonly BindableProperty HeaderPaddingProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, Thickness>(o => o.HeaderPadding, new Thickness(-1.0));

        /// <summary>
        /// Separators default to transparent with zero thickness, and the last row's separator is
        /// hidden.
        /// </summary>
        public static readonly BindableProperty RowSeparatorColorProperty =
            BindingUtils.Instance.CreateBindableProperty<DataFormGroup, Color>(it => it.RowSeparatorColor, Color.Transparent);
        public static readonly BindableProperty RowSeparatorThicknessProperty =
            BindingUtils.Instance.CreateBindableProperty<DataFormGroup, double>(it => it.RowSeparatorThickness, 0.0);
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty =
            BindingUtils.Instance.CreateBindableProperty<DataFormGroup, bool>(it => it.IsLastRowSeparatorVisible, false);
        internal static readonly BindableProperty ContentBackgroundColorProperty =
            SettingsBindingUtils.Instance.CreateBindableProperty<DataFormGroup, Color>(it => it.ContentBackgroundColor);

        /// <summary>
        /// A plain property with no bindable backing or change notification;
        /// DataFormGroupsCollection and the data source match groups by it.
        /// </summary>
        public string GroupName { get; set; }
        public string HeaderText {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }
        public int Order {
            get { return (int)GetValue(OrderProperty); }
            set { SetValue(OrderProperty, value); }
        }
        public bool AllowCollapse {
            get { return (bool)GetValue(AllowCollapseProperty); }
            set { SetValueAndRemember(AllowCollapseProperty, value); }
        }
        public bool IsCollapsed {
            get { return (bool)GetValue(IsCollapsedProperty); }
            set { SetValue(IsCollapsedProperty, value); }
        }
        public Thickness ContentPadding {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValueAndRemember(ContentPaddingProperty, value); }
        }
        /// <summary>
        /// The default group without a CustomHeader reports false whatever value was stored; giving
        /// it a CustomHeader lets the stored value through.
        /// </summary>
        public bool IsHeaderVisible {
            get { 
                if (GroupName == DefaultGroupName && CustomHeader == null) return false;
                return (bool)GetValue(IsHeaderVisibleProperty); 
            }
            set { SetValueAndRemember(IsHeaderVisibleProperty, value); }
        }

        public Color HeaderBackgroundColor {
            get { return (Color)GetValue(HeaderBackgroundColorProperty); }
            set { SetValueAndRemember(HeaderBackgroundColorProperty, value); }
        }
        public FontAttributes HeaderFontAttributes {
            get { return (FontAttributes)GetValue(HeaderFontAttributesProperty); }
            set { SetValueAndRemember(HeaderFontAttributesProperty, value); }
        }
        public Color HeaderTextColor {
            get { return (Color)GetValue(HeaderTextColorProperty); }
            set { SetValueAndRemember(HeaderTextColorProperty, value); }
        }
        public string HeaderFontFamily {
            get { return (string)GetValue(HeaderFontFamilyProperty); }
            set { SetValueAndRemember(HeaderFontFamilyProperty, value); }
        }
        public double HeaderFontSize {
            get { return (double)GetValue(HeaderFontSizeProperty); }
            set { SetValueAndRemember(HeaderFontSizeProperty, value); }
        }
        public Thickness HeaderPadding {
            get { return (Thickness)GetValue(HeaderPaddingProperty); }
            set { SetValueAndRemember(HeaderPaddingProperty, value); }
        }
        public View CustomHeader {
            get { return (View)GetValue(CustomHeaderProperty); }
            set { SetValue(CustomHeaderProperty, value); }
        }
        public double EditorHorizontalSpacing {
            get { return (double)GetValue(EditorHorizontalSpacingProperty);  }
            set { SetValueAndRemember(EditorHorizontalSpacingProperty, value); }
        }

        public Color RowSeparatorColor {
            get { return (Color)GetValue(RowSeparatorColorProperty); }
            set { SetValueAndRemember(RowSeparatorColorProperty, value); }
        }
        public double RowSeparatorThickness {
            get { return (double)GetValue(RowSeparatorThicknessProperty); }
            set { SetValueAndRemember(RowSeparatorThicknessProperty, value); }
        }
        public bool IsLastRowSeparatorVisible {
            get { return (bool)GetValue(IsLastRowSeparatorVisibleProperty); }
            set { SetValueAndRemember(IsLastRowSeparatorVisibleProperty, value); }
        }
        internal Color ContentBackgroundColor {
            get { return (Color)GetValue(ContentBackgroundColorProperty); }
            set { SetValue(ContentBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Leaves GroupName null, and Order keeps the property default of 100.
        /// </summary>
        public DataFormGroup() { }
        public DataFormGroup(string name) {
            GroupName = name;
            Order = DefaultOrder;
        }

        /// <summary>
        /// Order -2 places the default group ahead of groups at the default 100 when sorted
        /// ascending, and IsHeaderVisible false hides its header.
        /// </summary>
        internal static DataFormGroup DefaultGroup() {
            return new DataFormGroup(DefaultGroupName) { IsHeaderVisible = false, Order = -2 };
        }

        /// <summary>
        /// Given an expression such as g =&gt; g.HeaderText, reads the member name and returns null
        /// unless that name is in PropertiesWereSet. Otherwise it compiles the expression on every
        /// call and returns the value, boxed for value types. The expression body must be a member
        /// access, or the cast yields null and reading Member throws.
        /// </summary>
        internal object GetActualValue<TPropertyType>(Expression<Func<DataFormGroup, TPropertyType>> propertyGetter) {
            string name = (propertyGetter.Body as MemberExpression).Member.Name;
            if(!PropertiesWereSet.Contains(name))
                return null;
            return propertyGetter.Compile()(this);
        }

        /// <summary>
        /// Returns the shared name list from DataFormGroupItemMergeSettings.
        /// </summary>
        internal override ICollection<string> GetMergePropertyNames() {
            return DataFormGroupItemMergeSettings.MergePropertyNames;
        }
    }

    /// <summary>
    /// Collection in which inserting a group whose GroupName is already present replaces the
    /// earlier group.
    /// </summary>
    class DataFormGroupsCollection: ObservableCollectionCore<DataFormGroup> {
        /// <summary>
        /// Null groups are silently dropped. The duplicate is found before inserting, then the new
        /// group is inserted and the old one removed, all in one update batch. For [A("x")],
        /// inserting B("x") at index 1 gives [A, B] and then [B].
        /// </summary>
        protected override void InsertItem(int index, DataFormGroup item) {
            if(item == null) return;

            DataFormGroup dupItem = this.FirstOrDefault(g => g.GroupName == item.GroupName);
            BeginUpdate();
            base.InsertItem(index, item);
            if(dupItem != null)
                Remove(dupItem);
            EndUpdate();
        }
    }
}
