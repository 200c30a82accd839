/*
 * Holds, as bindable properties, the object to edit, the item and group collections, the commit
 * and validation modes, and the layout and font defaults. The renderer reaches the view through
 * the internal members: it attaches its form with SetNativeForm and reports generation and
 * validation back through the two Raise methods, which fire the public events. Validate and Commit
 * are only forwarded to that attached form, so they do nothing until SetNativeForm has been called
 * with a non-null form. Items and Groups pass through coerce callbacks, so the stored collections
 * are always the library's own collection types.
 */
using System.Collections.ObjectModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Edits the properties of DataObject (or the keys of a dictionary): one item per property,
    /// merged with the items declared in Items and arranged in Groups. The Editor* and Group*
    /// properties are the defaults of every item and group that leaves them unset. Validation and
    /// commit run in the native form that the renderer hands in.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class DataFormView : View {
        /// <summary>
        /// Declared with only the getter expression, so no default, coercion or change callback is
        /// given here.
        /// </summary>
        public static readonly BindableProperty DataObjectProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, object>(o => o.DataObject);
        /// <summary>
        /// The coerce callback routes every assigned value through ToItemsCollection, so the stored
        /// value is always a DataFormItemsCollection. The default comes from defaultValueCreator,
        /// which Xamarin.Forms calls once per view, so each view gets its own empty collection and
        /// no instance is shared between views.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, ObservableCollection<DataFormItem>>(o => o.Items,
            coerceValue: (bindable, value) => ToItemsCollection((ObservableCollection<DataFormItem>)value),
            defaultValueCreator: bindable => new DataFormItemsCollection());
        /// <summary>
        /// Same pattern as ItemsProperty: every assigned value is coerced through
        /// ToGroupsCollection, and each view starts with its own empty DataFormGroupsCollection.
        /// </summary>
        public static readonly BindableProperty GroupsProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, ObservableCollection<DataFormGroup>>(o => o.Groups,
            coerceValue: (bindable, value) => ToGroupsCollection((ObservableCollection<DataFormGroup>)value),
            defaultValueCreator: bindable => new DataFormGroupsCollection());
        /// <summary>
        /// Values are committed on LostFocus unless this is changed.
        /// </summary>
        public static readonly BindableProperty CommitModeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, CommitMode>(o => o.CommitMode, CommitMode.LostFocus);
        /// <summary>
        /// Uses the same CommitMode enum as CommitModeProperty, so validation timing is chosen from
        /// the same values and also defaults to LostFocus.
        /// </summary>
        public static readonly BindableProperty ValidationModeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, CommitMode>(o => o.ValidationMode, CommitMode.LostFocus);
        /// <summary>
        /// Defaults to true, so a view that sets only DataObject still gets items for its
        /// properties.
        /// </summary>
        public static readonly BindableProperty IsAutoGenerationEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsAutoGenerationEnabled, true);
        /// <summary>
        /// No default is given, unlike the properties below it.
        /// </summary>
        public static readonly BindableProperty PickerSourceProviderProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, IPickerSourceProvider>(o => o.PickerSourceProvider);
        /// <summary>
        /// Editors default to the Outlined box mode.
        /// </summary>
        public static readonly BindableProperty EditorBoxModeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, BoxMode>(o => o.EditorBoxMode, BoxMode.Outlined);

        /// <summary>
        /// Group-level defaults follow: collapsing and group headers are on, and paddings, spacing
        /// and colors are left at zero or Color.Default.
        /// </summary>
        public static readonly BindableProperty AllowCollapseGroupsProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.AllowCollapseGroups, true);
        public static readonly BindableProperty IsGroupHeaderVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsGroupHeaderVisible, true);
        public static readonly BindableProperty ContentPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.ContentPadding, new Thickness(0.0));
        public static readonly BindableProperty EditorHorizontalSpacingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorHorizontalSpacing, 0.0);
        public static readonly BindableProperty GroupHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupHeaderBackgroundColor, Color.Default);
        public static readonly BindableProperty GroupContentBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupContentBackgroundColor, Color.Default);
        public static readonly BindableProperty GroupHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupHeaderTextColor, Color.Default);
        public static readonly BindableProperty GroupHeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.GroupHeaderFontAttributes, FontAttributes.None);
        /// <summary>
        /// Font families default to string.Empty rather than null, here and for the label and
        /// bottom-text fonts below.
        /// </summary>
        public static readonly BindableProperty GroupHeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.GroupHeaderFontFamily, string.Empty);
        /// <summary>
        /// Font sizes here and below default to -1.0, while paddings and spacings default to 0.0.
        /// </summary>
        public static readonly BindableProperty GroupHeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.GroupHeaderFontSize, -1.0);
        public static readonly BindableProperty GroupHeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.GroupHeaderPadding, new Thickness(0.0));
        /// <summary>
        /// With a Transparent color and a thickness of 0.0, row separators take no visible space
        /// until both of these are changed.
        /// </summary>
        public static readonly BindableProperty RowSeparatorColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.RowSeparatorColor, Color.Transparent);
        public static readonly BindableProperty RowSeparatorThicknessProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.RowSeparatorThickness, 0.0);
        /// <summary>
        /// The last row gets no separator unless this is set to true.
        /// </summary>
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsLastRowSeparatorVisible, false);

        /// <summary>
        /// Editor-level defaults follow: labels are shown to the left of the editor, start-aligned,
        /// with an Auto width.
        /// </summary>
        public static readonly BindableProperty IsEditorLabelVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsEditorLabelVisible, true);
        /// <summary>
        /// No line is reserved below an editor by default.
        /// </summary>
        public static readonly BindableProperty ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.ReserveBottomTextLine, false);
        public static readonly BindableProperty EditorLabelPositionProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, DataFormLabelPosition>(o => o.EditorLabelPosition, DataFormLabelPosition.Left);
        public static readonly BindableProperty EditorLabelHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, LayoutAlignment>(o => o.EditorLabelHorizontalAlignment, LayoutAlignment.Start);
        public static readonly BindableProperty EditorLabelWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, GridLength>(o => o.EditorLabelWidth, GridLength.Auto);
        /// <summary>
        /// The label and editor min and max widths below all default to -1.0.
        /// </summary>
        public static readonly BindableProperty EditorLabelMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelMinWidth, -1.0);
        public static readonly BindableProperty EditorLabelMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelMaxWidth, -1.0);
        public static readonly BindableProperty EditorLabelIndentProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelIndent, 0.0);
        /// <summary>
        /// The editor width starts at DataFormItemLength.Default, not at a number.
        /// </summary>
        public static readonly BindableProperty EditorWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, DataFormItemLength>(o => o.EditorWidth, DataFormItemLength.Default);
        public static readonly BindableProperty EditorMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorMinWidth, -1.0);
        public static readonly BindableProperty EditorMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorMaxWidth, -1.0);
        public static readonly BindableProperty EditorPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.EditorPadding, new Thickness(0.0));
        public static readonly BindableProperty EditorLabelColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorLabelColor, Color.Default);
        public static readonly BindableProperty EditorLabelFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.EditorLabelFontAttributes, FontAttributes.None);
        public static readonly BindableProperty EditorLabelFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.EditorLabelFontFamily, string.Empty);
        public static readonly BindableProperty EditorLabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelFontSize, -1.0);
        public static readonly BindableProperty EditorBottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.EditorBottomTextFontAttributes, FontAttributes.None);
        public static readonly BindableProperty EditorBottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.EditorBottomTextFontFamily, string.Empty);
        public static readonly BindableProperty EditorBottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorBottomTextFontSize, -1.0);
        public static readonly BindableProperty EditorHelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorHelpTextColor, Color.Default);
        public static readonly BindableProperty EditorErrorColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorErrorColor, Color.Default);

        /// <summary>
        /// Null until the renderer calls SetNativeForm, and null again if it passes null; Validate
        /// and Commit test it on every call rather than caching a result.
        /// </summary>
        INativeDataForm nativeForm;

        /// <summary>
        /// Every new view calls the shared ThemeLoader instance before any property is read.
        /// </summary>
        public DataFormView() {
            ThemeLoader.Instance.LoadTheme();
        }

        public object DataObject {
            get { return GetValue(DataObjectProperty); }
            set { SetValue(DataObjectProperty, value); }
        }
        /// <summary>
        /// The getter returns the coerced collection. After Items = new
        /// ObservableCollection&lt;DataFormItem&gt; { a, b }, Items returns a new
        /// DataFormItemsCollection holding a and b, not the instance that was assigned.
        /// </summary>
        public ObservableCollection<DataFormItem> Items {
            get { return (ObservableCollection<DataFormItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }
        public ObservableCollection<DataFormGroup> Groups {
            get { return (ObservableCollection<DataFormGroup>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }
        public CommitMode CommitMode {
            get { return (CommitMode)GetValue(CommitModeProperty); }
            set { SetValue(CommitModeProperty, value); }
        }
        /// <summary>
        /// Typed as CommitMode, so it takes the same values as CommitMode.
        /// </summary>
        public CommitMode ValidationMode {
            get { return (CommitMode)GetValue(ValidationModeProperty); }
            set { SetValue(ValidationModeProperty, value); }
        }
        /// <summary>
        /// When true, the generated items are merged with the ones declared in Items; see the class
        /// summary.
        /// </summary>
        public bool IsAutoGenerationEnabled {
            get { return (bool)GetValue(IsAutoGenerationEnabledProperty); }
            set { SetValue(IsAutoGenerationEnabledProperty, value); }
        }
        public IPickerSourceProvider PickerSourceProvider {
            get { return (IPickerSourceProvider)GetValue(PickerSourceProviderProperty); }
            set { SetValue(PickerSourceProviderProperty, value); }
        }
        public BoxMode EditorBoxMode {
            get { return (BoxMode)GetValue(EditorBoxModeProperty); }
            set { SetValue(EditorBoxModeProperty, value); }
        }

        public bool AllowCollapseGroups {
            get { return (bool)GetValue(AllowCollapseGroupsProperty); }
            set { SetValue(AllowCollapseGroupsProperty, value); }
        }
        public bool IsGroupHeaderVisible {
            get { return (bool)GetValue(IsGroupHeaderVisibleProperty); }
            set { SetValue(IsGroupHeaderVisibleProperty, value); }
        }
        public Thickness ContentPadding {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }
        public double EditorHorizontalSpacing {
            get { return (double)GetValue(EditorHorizontalSpacingProperty); }
            set { SetValue(EditorHorizontalSpacingProperty, value); }
        }
        public Color GroupHeaderBackgroundColor {
            get { return (Color)GetValue(GroupHeaderBackgroundColorProperty); }
            set { SetValue(GroupHeaderBackgroundColorProperty, value); }
        }
        public Color GroupContentBackgroundColor {
            get { return (Color)GetValue(GroupContentBackgroundColorProperty); }
            set { SetValue(GroupContentBackgroundColorProperty, value); }
        }
        public Color GroupHeaderTextColor {
            get { return (Color)GetValue(GroupHeaderTextColorProperty); }
            set { SetValue(GroupHeaderTextColorProperty, value); }
        }
        public FontAttributes GroupHeaderFontAttributes {
            get { return (FontAttributes)GetValue(GroupHeaderFontAttributesProperty); }
            set { SetValue(GroupHeaderFontAttributesProperty, value); }
        }
        public string GroupHeaderFontFamily {
            get { return (string)GetValue(GroupHeaderFontFamilyProperty); }
            set { SetValue(GroupHeaderFontFamilyProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give this size either as a number or as a named size.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double GroupHeaderFontSize {
            get { return (double)GetValue(GroupHeaderFontSizeProperty); }
            set { SetValue(GroupHeaderFontSizeProperty, value); }
        }
        public Thickness GroupHeaderPadding {
            get { return (Thickness)GetValue(GroupHeaderPaddingProperty); }
            set { SetValue(GroupHeaderPaddingProperty, value); }
        }
        public Color RowSeparatorColor {
            get { return (Color)GetValue(RowSeparatorColorProperty); }
            set { SetValue(RowSeparatorColorProperty, value); }
        }
        public double RowSeparatorThickness {
            get { return (double)GetValue(RowSeparatorThicknessProperty); }
            set { SetValue(RowSeparatorThicknessProperty, value); }
        }
        public bool IsLastRowSeparatorVisible {
            get { return (bool)GetValue(IsLastRowSeparatorVisibleProperty); }
            set { SetValue(IsLastRowSeparatorVisibleProperty, value); }
        }

        public bool IsEditorLabelVisible {
            get { return (bool)GetValue(IsEditorLabelVisibleProperty); }
            set { SetValue(IsEditorLabelVisibleProperty, value); }
        }
        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public DataFormLabelPosition EditorLabelPosition {
            get { return (DataFormLabelPosition)GetValue(EditorLabelPositionProperty); }
            set { SetValue(EditorLabelPositionProperty, value); }
        }
        public LayoutAlignment EditorLabelHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(EditorLabelHorizontalAlignmentProperty); }
            set { SetValue(EditorLabelHorizontalAlignmentProperty, value); }
        }
        public GridLength EditorLabelWidth {
            get { return (GridLength)GetValue(EditorLabelWidthProperty); }
            set { SetValue(EditorLabelWidthProperty, value); }
        }
        public double EditorLabelMinWidth {
            get { return (double)GetValue(EditorLabelMinWidthProperty); }
            set { SetValue(EditorLabelMinWidthProperty, value); }
        }
        public double EditorLabelMaxWidth {
            get { return (double)GetValue(EditorLabelMaxWidthProperty); }
            set { SetValue(EditorLabelMaxWidthProperty, value); }
        }
        public double EditorLabelIndent {
            get { return (double)GetValue(EditorLabelIndentProperty); }
            set { SetValue(EditorLabelIndentProperty, value); }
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
        public Thickness EditorPadding {
            get { return (Thickness)GetValue(EditorPaddingProperty); }
            set { SetValue(EditorPaddingProperty, value); }
        }
        public Color EditorLabelColor {
            get { return (Color)GetValue(EditorLabelColorProperty); }
            set { SetValue(EditorLabelColorProperty, value); }
        }
        public FontAttributes EditorLabelFontAttributes {
            get { return (FontAttributes)GetValue(EditorLabelFontAttributesProperty); }
            set { SetValue(EditorLabelFontAttributesProperty, value); }
        }
        public string EditorLabelFontFamily {
            get { return (string)GetValue(EditorLabelFontFamilyProperty); }
            set { SetValue(EditorLabelFontFamilyProperty, value); }
        }
        /// <summary>
        /// Same converter as GroupHeaderFontSize, so XAML also accepts named sizes here.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double EditorLabelFontSize {
            get { return (double)GetValue(EditorLabelFontSizeProperty); }
            set { SetValue(EditorLabelFontSizeProperty, value); }
        }
        public FontAttributes EditorBottomTextFontAttributes {
            get { return (FontAttributes)GetValue(EditorBottomTextFontAttributesProperty); }
            set { SetValue(EditorBottomTextFontAttributesProperty, value); }
        }
        public string EditorBottomTextFontFamily {
            get { return (string)GetValue(EditorBottomTextFontFamilyProperty); }
            set { SetValue(EditorBottomTextFontFamilyProperty, value); }
        }
        /// <summary>
        /// Also uses FontSizeConverter, matching the other two font-size properties.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double EditorBottomTextFontSize {
            get { return (double)GetValue(EditorBottomTextFontSizeProperty); }
            set { SetValue(EditorBottomTextFontSizeProperty, value); }
        }
        public Color EditorHelpTextColor {
            get { return (Color)GetValue(EditorHelpTextColorProperty); }
            set { SetValue(EditorHelpTextColorProperty, value); }
        }
        public Color EditorErrorColor {
            get { return (Color)GetValue(EditorErrorColorProperty); }
            set { SetValue(EditorErrorColorProperty, value); }
        }

        /// <summary>
        /// Raised for each generated item before it is added; a handler may change the item, or
        /// hide it through IsVisible.
        /// </summary>
        public event DataFormPropertyGenerationEventHandler GeneratePropertyItem;
        /// <summary>
        /// Raised for each value a user enters, after the data annotations pass; a handler rejects
        /// the value by setting HasError and ErrorText.
        /// </summary>
        public event DataFormPropertyValidationEventHandler ValidateProperty;

        /// <summary>
        /// The same item instance is passed to every handler, so a handler's changes to it stay on
        /// the item after this returns. With no subscribers, nothing happens.
        /// </summary>
        internal void RaiseGeneratePropertyItem(DataFormItem item) {
            GeneratePropertyItem?.Invoke(this, new DataFormPropertyGenerationEventArgs(item));
        }

        /// <summary>
        /// All handlers share one args object, so when several are subscribed, the last one to set
        /// HasError and ErrorText decides the result. The result is ErrorInfo.Error carrying
        /// ErrorText when HasError is true, and ErrorInfo.Valid otherwise.
        /// </summary>
        internal ErrorInfo RaiseValidateProperty(string propertyName, object newValue, object currentValue) {
            var args = new DataFormPropertyValidationEventArgs(propertyName, newValue, currentValue);
            ValidateProperty?.Invoke(this, args);
            return args.HasError ? ErrorInfo.Error(args.ErrorText) : ErrorInfo.Valid();
        }

        /// <summary>
        /// Replaces any earlier form without notifying it. Passing null detaches the view, so
        /// Validate returns false again and Commit does nothing.
        /// </summary>
        internal void SetNativeForm(INativeDataForm nativeForm) {
            this.nativeForm = nativeForm;
        }

        /// <summary>
        /// Validates every editor and shows the errors; false also while no native form is shown.
        /// </summary>
        public bool Validate() {
            return nativeForm != null && nativeForm.Validate();
        }
        /// <summary>
        /// Forwards a single property name to the native form. Like the parameterless overload, it
        /// returns false while no form is attached.
        /// </summary>
        public bool Validate(string propertyName) {
            return nativeForm != null && nativeForm.Validate(propertyName);
        }
        /// <summary>
        /// With no native form attached this returns quietly, and the void result gives the caller
        /// no way to tell that nothing was committed.
        /// </summary>
        public void Commit() {
            nativeForm?.Commit();
        }
        /// <summary>
        /// Commits a single property through the native form, or does nothing while none is
        /// attached.
        /// </summary>
        public void Commit(string propertyName) {
            nativeForm?.Commit(propertyName);
        }

        /// <summary>
        /// Used as the coerce callback of ItemsProperty. A DataFormItemsCollection is returned as
        /// the same instance, without copying. Any other collection is copied into a new
        /// DataFormItemsCollection in enumeration order, so later changes to the caller's original
        /// collection do not reach the view. Null gives an empty collection.
        /// </summary>
        static ObservableCollection<DataFormItem> ToItemsCollection(ObservableCollection<DataFormItem> items) {
            // Returning early here keeps the coerce callback from copying a collection that
            // already has the right type each time it is assigned.
            if(items is DataFormItemsCollection)
                return items;
            var result = new DataFormItemsCollection();
            // A null assignment leaves result empty instead of throwing, so Items is never null
            // after a set.
            if(items != null)
                foreach(var item in items)
                    result.Add(item);
            return result;
        }

        /// <summary>
        /// Used as the coerce callback of GroupsProperty, with the same rules as ToItemsCollection.
        /// An existing DataFormGroupsCollection is kept as it is, any other collection is copied in
        /// order into a new one, and null gives an empty one.
        /// </summary>
        static ObservableCollection<DataFormGroup> ToGroupsCollection(ObservableCollection<DataFormGroup> groups) {
            if(groups is DataFormGroupsCollection)
                return groups;
            var result = new DataFormGroupsCollection();
            // Null check as in ToItemsCollection, so Groups also stays non-null after a null
            // assignment.
            if(groups != null)
                foreach(var group in groups)
                    result.Add(group);
            return result;
        }
    }
}
