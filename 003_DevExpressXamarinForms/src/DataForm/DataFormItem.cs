/*
 * Abstract base of a data form's editor items. It declares the item's bindable properties:
 * placement, visibility and text through BindingUtils, and label, editor width, font and color
 * settings through SettingsBindingUtils. The item reads and writes its value through
 * PropertyAccessor on SourceObject, and nothing happens until both are set. It formats values for
 * display with DisplayFormat or a subclass's default. GetActualValue reports which settings were
 * set on this item, so that unset ones can be taken from elsewhere. Subclasses supply the editor
 * type, visitor dispatch and the type expected when no property is bound.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using DevExpress.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// One editor of the data form, bound to the property FieldName of SourceObject through
    /// PropertyAccessor. Layout settings left unset fall back to the DataFormView's editor
    /// settings (see DataFormItemMergeSettings).
    /// </summary>
    public abstract class DataFormItem : ActualSettingsBase, IDataFormItemSettings {
        /// <summary>
        /// Each bindable property is named after the lambda's member, so RowOrderProperty is
        /// "RowOrder" and matches its CLR property below. The second argument is the default value.
        /// </summary>
        public static readonly BindableProperty RowOrderProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.RowOrder, -1);
        public static readonly BindableProperty RowSpanProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.RowSpan, 1);
        public static readonly BindableProperty ItemOrderInRowProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, int>(o => o.ItemOrderInRow, 0);
        public static readonly BindableProperty IsReadOnlyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsReadOnly, false);
        public static readonly BindableProperty IsVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsVisible, true);
        public static readonly BindableProperty LabelTextProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.LabelText);
        public static readonly BindableProperty HelpTextProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.HelpText);
        public static readonly BindableProperty LabelIconProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, ImageSource>(o => o.LabelIcon);
        public static readonly BindableProperty BackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.BackgroundColor, Color.Default);
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.DisplayFormat);

        /// <summary>
        /// From here on the properties are created through SettingsBindingUtils instead of
        /// BindingUtils, with the same naming by lambda.
        /// </summary>
        public static readonly BindableProperty IsLabelVisibleProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.IsLabelVisible, true);
        public static readonly BindableProperty ReserveBottomTextLineProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, bool>(o => o.ReserveBottomTextLine);
        public static readonly BindableProperty LabelPositionProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, DataFormLabelPosition>(o => o.LabelPosition);
        public static readonly BindableProperty LabelHorizontalAlignmentProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, LayoutAlignment>(o => o.LabelHorizontalAlignment);
        public static readonly BindableProperty LabelIndentProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelIndent);
        public static readonly BindableProperty LabelWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, GridLength>(o => o.LabelWidth, GridLength.Auto);
        public static readonly BindableProperty LabelMinWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelMinWidth, -1.0);
        public static readonly BindableProperty LabelMaxWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelMaxWidth, -1.0);
        public static readonly BindableProperty EditorWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, DataFormItemLength>(o => o.EditorWidth, DataFormItemLength.Default);
        public static readonly BindableProperty EditorMinWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.EditorMinWidth, -1.0);
        public static readonly BindableProperty EditorMaxWidthProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.EditorMaxWidth, -1.0);
        public static readonly BindableProperty PaddingProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Thickness>(o => o.Padding);
        public static readonly BindableProperty BottomTextFontFamilyProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.BottomTextFontFamily);
        public static readonly BindableProperty BottomTextFontSizeProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.BottomTextFontSize, -1.0);
        public static readonly BindableProperty BottomTextFontAttributesProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, FontAttributes>(o => o.BottomTextFontAttributes);
        public static readonly BindableProperty LabelFontFamilyProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, string>(o => o.LabelFontFamily);
        public static readonly BindableProperty LabelFontSizeProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, double>(o => o.LabelFontSize, -1.0);
        public static readonly BindableProperty LabelFontAttributesProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, FontAttributes>(o => o.LabelFontAttributes);
        public static readonly BindableProperty ErrorColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.ErrorColor, Color.Default);
        public static readonly BindableProperty HelpTextColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.HelpTextColor, Color.Default);
        public static readonly BindableProperty LabelColorProperty = SettingsBindingUtils.Instance.CreateBindableProperty<DataFormItem, Color>(o => o.LabelColor, Color.Default);

        public string FieldName { get; set; }
        public string GroupName { get; set; }
        public bool IsAutoGenerated { get; set; }
        /// <summary>
        /// Hides the base Id. Each instance takes the next value from DataFormItemIdGenerator when
        /// it is constructed.
        /// </summary>
        internal new string Id { get; } = DataFormItemIdGenerator.GetNext();
        /// <summary>
        /// Both SourceObject and PropertyAccessor must be set for GetValue and SetValue to reach
        /// the data.
        /// </summary>
        internal object SourceObject { get; set; }
        internal PropertyAccessor PropertyAccessor { get; set; }
        internal IEnumerable<Attribute> CustomAttributes { get; set; }

        /// <summary>
        /// Each CLR property below just reads or writes its bindable property, casting the stored
        /// value back to its type.
        /// </summary>
        public int RowOrder {
            get { return (int)GetValue(RowOrderProperty); }
            set { SetValue(RowOrderProperty, value); }
        }
        public int RowSpan {
            get { return (int)GetValue(RowSpanProperty); }
            set { SetValue(RowSpanProperty, value); }
        }
        public int ItemOrderInRow {
            get { return (int)GetValue(ItemOrderInRowProperty); }
            set { SetValue(ItemOrderInRowProperty, value); }
        }
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public bool IsVisible {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }
        public string LabelText {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        public string HelpText {
            get { return (string)GetValue(HelpTextProperty); }
            set { SetValue(HelpTextProperty, value); }
        }
        public ImageSource LabelIcon {
            get { return (ImageSource)GetValue(LabelIconProperty); }
            set { SetValue(LabelIconProperty, value); }
        }
        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }

        public bool IsLabelVisible {
            get { return (bool)GetValue(IsLabelVisibleProperty); }
            set { SetValue(IsLabelVisibleProperty, value); }
        }
        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public DataFormLabelPosition LabelPosition {
            get { return (DataFormLabelPosition)GetValue(LabelPositionProperty); }
            set { SetValue(LabelPositionProperty, value); }
        }
        public LayoutAlignment LabelHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(LabelHorizontalAlignmentProperty); }
            set { SetValue(LabelHorizontalAlignmentProperty, value); }
        }
        public double LabelIndent {
            get { return (double)GetValue(LabelIndentProperty); }
            set { SetValue(LabelIndentProperty, value); }
        }
        public GridLength LabelWidth {
            get { return (GridLength)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }
        public double LabelMinWidth {
            get { return (double)GetValue(LabelMinWidthProperty); }
            set { SetValue(LabelMinWidthProperty, value); }
        }
        public double LabelMaxWidth {
            get { return (double)GetValue(LabelMaxWidthProperty); }
            set { SetValue(LabelMaxWidthProperty, value); }
        }
        public DataFormItemLength EditorWidth {
            get { return (DataFormItemLength)GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }
        public double EditorMinWidth {
            get { return (double)GetValue(EditorMinWidthProperty); }
            set { SetValue(EditorMinWidthProperty, value); }
        }
        public double EditorMaxWidth {
            get { return (double)GetValue(EditorMaxWidthProperty); }
            set { SetValue(EditorMaxWidthProperty, value); }
        }
        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public string BottomTextFontFamily {
            get { return (string)GetValue(BottomTextFontFamilyProperty); }
            set { SetValue(BottomTextFontFamilyProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give this size as a number or as a named font size.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double BottomTextFontSize {
            get { return (double)GetValue(BottomTextFontSizeProperty); }
            set { SetValue(BottomTextFontSizeProperty, value); }
        }
        public FontAttributes BottomTextFontAttributes {
            get { return (FontAttributes)GetValue(BottomTextFontAttributesProperty); }
            set { SetValue(BottomTextFontAttributesProperty, value); }
        }
        public string LabelFontFamily {
            get { return (string)GetValue(LabelFontFamilyProperty); }
            set { SetValue(LabelFontFamilyProperty, value); }
        }
        [TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        public FontAttributes LabelFontAttributes {
            get { return (FontAttributes)GetValue(LabelFontAttributesProperty); }
            set { SetValue(LabelFontAttributesProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }

        internal abstract EditorType EditorType { get; }
        public abstract object Accept(IDataFormItemVisitor visitor);
        /// <summary>
        /// The type the editor expects when no property is bound; null leaves it open.
        /// </summary>
        internal abstract Type GetDefaultPropertyType();
        /// <summary>
        /// Used by GetDisplayText while DisplayFormat is empty; empty means the value's own text.
        /// </summary>
        protected virtual string DefaultDisplayFormat { get { return string.Empty; } }

        internal string GetGroupName() {
            // A null or empty GroupName puts the item in DataFormGroup.DefaultGroupName, so all
            // ungrouped items share one group.
            return string.IsNullOrEmpty(GroupName) ? DataFormGroup.DefaultGroupName : GroupName;
        }

        /// <summary>
        /// The type of the bound property, or the editor's default type while none is bound.
        /// </summary>
        internal Type GetActualPropertyType() {
            // Example: with an accessor for "Address.City" of type string, this gives string; with
            // no accessor, it gives the subclass's default, which may be null.
            return PropertyAccessor?.PropertyType ?? GetDefaultPropertyType();
        }

        internal virtual LayoutAlignment GetEditorAlignment() {
            // Editors fill their cell unless a subclass overrides this.
            return LayoutAlignment.Fill;
        }

        public object GetValue() {
            // Also null when an object on a dotted path is null, so a null result does not show
            // whether the item is bound.
            if(PropertyAccessor == null || SourceObject == null)
                return null;
            return PropertyAccessor.GetValue(SourceObject);
        }

        public virtual void SetValue(object newValue) {
            // When the item is not bound, the write is dropped without any error.
            if(PropertyAccessor != null && SourceObject != null)
                PropertyAccessor.SetValue(SourceObject, newValue);
        }

        public string GetDisplayText() {
            // Reads the current value through the accessor and formats it with the overload below.
            return GetDisplayText(GetValue());
        }

        /// <summary>
        /// Formats the value with DisplayFormat, or DefaultDisplayFormat while that is empty; both
        /// may be bare ("d") or composite ("{0:f2}"). Null gives null.
        /// </summary>
        public virtual string GetDisplayText(object value) {
            // The format is chosen on each call, so a change to DisplayFormat applies to the next
            // call. Example: with DisplayFormat null and the base DefaultDisplayFormat, the format
            // is "".
            string format = string.IsNullOrEmpty(DisplayFormat) ? DefaultDisplayFormat : DisplayFormat;
            return FormatStringConverter.GetFormattedValue(format, value, CultureInfo.CurrentCulture)?.ToString();
        }

        /// <summary>
        /// Returns null for properties not set on this item, so that the DataFormView's value
        /// applies to them.
        /// </summary>
        internal object GetActualValue<TPropertyType>(Expression<Func<DataFormItem, TPropertyType>> propertyGetter) {
            // A lambda such as o => o.LabelWidth gives "LabelWidth", the same name its bindable
            // property was created with. This is what lets the lookup in PropertiesWereSet match.
            string name = BindingUtils.GetPropertyName(propertyGetter);
            if(!PropertiesWereSet.Contains(name))
                return null;
            // Compiles the lambda again on each call and boxes the result. A set value is returned
            // even when it equals the default, so only null means unset.
            return propertyGetter.Compile()(this);
        }

        internal override ICollection<string> GetMergePropertyNames() {
            // The names this item offers for merging are the ones DataFormItemMergeSettings holds.
            return DataFormItemMergeSettings.MergePropertyNames;
        }
    }
}
