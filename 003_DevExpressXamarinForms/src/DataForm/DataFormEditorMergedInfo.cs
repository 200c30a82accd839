/*
 * Resolves the final display settings of one data form editor by combining a DataFormItem with the
 * DataFormView that hosts it. Make copies the values that only the item defines, such as read-only
 * state, visibility, field name, editor type, icon, background, row span and order in row.
 * ApplyMergedProperties then fills every layout, font and color setting through GetActualOr: an
 * item value is used when the item reports one, and otherwise the view-wide default is used. The
 * result is a flat snapshot, so later changes to the item or view do not reach it.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    class DataFormEditorMergedInfo {
        public bool IsReadOnly { get; set; }
        public bool IsVisible { get; set; }
        public EditorType Type { get; set; }
        public string FieldName { get; set; }
        public string LabelText { get; set; }
        public string HelperText { get; set; }
        public ImageSource LabelIcon { get; set; }
        public bool IsLabelVisible { get; set; }
        public bool ReserveBottomTextLine { get; set; }
        public DataFormLabelPosition LabelPosition { get; set; }
        public LayoutAlignment LabelHorizontalAlignment { get; set; }
        public GridLength LabelWidth { get; set; }
        public double MinLabelWidth { get; set; }
        public double MaxLabelWidth { get; set; }
        public DataFormItemLength EditorWidth { get; set; }
        public double MinEditorWidth { get; set; }
        public double MaxEditorWidth { get; set; }
        public Thickness Padding { get; set; }
        public double LabelIndent { get; set; }
        public string BottomTextFontFamily { get; set; }
        public double BottomTextFontSize { get; set; }

        public FontAttributes BottomTextFontAttributes {
            get; set;
        }
        public string LabelFontFamily {
            get; set;
        }
        public double LabelFontSize {
            get; set;
        }
        public FontAttributes LabelFontAttributes {
            get; set;
        }
        public Color ErrorColor { get; set; }
        public Color HelperColor { get; set; }
        public Color LabelColor { get; set; }
        public Color BackgroundColor { get; set; }

        public int RowSpan {
            get;
            set;
        }

        public int ItemOrderInRow {
            get;
            set;
        }

        /// <summary>
        /// Private, so an instance can only come from Make and has always gone through the merge
        /// step.
        /// </summary>
        DataFormEditorMergedInfo() {
        }


        public static DataFormEditorMergedInfo Make(DataFormItem formItem, DataFormView dataFormView) {
            var result = new DataFormEditorMergedInfo() {
                IsReadOnly = formItem.IsReadOnly,
                IsVisible = formItem.IsVisible,
                FieldName = formItem.FieldName,
                Type = formItem.EditorType
            };
            // Only a null LabelText falls back to the field name; an empty string is kept as it
            // is, which gives an empty label.
            result.LabelText = formItem.LabelText ?? formItem.FieldName;
            result.HelperText = formItem.HelpText;
            result.LabelIcon = formItem.LabelIcon;
            // Background, row span and order in row come from the item alone and have no
            // view-level fallback.
            result.BackgroundColor = formItem.BackgroundColor;
            result.RowSpan = formItem.RowSpan;
            result.ItemOrderInRow = formItem.ItemOrderInRow;
            // Runs after the item-only assignments and writes a different set of properties, so
            // the two steps do not overwrite each other.
            ApplyMergedProperties(result, formItem, dataFormView);
            return result;
        }

        static void ApplyMergedProperties(DataFormEditorMergedInfo result, DataFormItem formItem, DataFormView dataFormView) {
            // Each line pairs an item property with the matching view-wide default. For example,
            // an item whose IsLabelVisible has no actual value takes
            // dataFormView.IsEditorLabelVisible.
            result.IsLabelVisible = GetActualOr(formItem, o => o.IsLabelVisible, dataFormView.IsEditorLabelVisible);
            result.ReserveBottomTextLine = GetActualOr(formItem, o => o.ReserveBottomTextLine, dataFormView.ReserveBottomTextLine);
            result.LabelPosition = GetActualOr(formItem, o => o.LabelPosition, dataFormView.EditorLabelPosition);
            result.LabelHorizontalAlignment = GetActualOr(formItem, it => it.LabelHorizontalAlignment, dataFormView.EditorLabelHorizontalAlignment);
            result.LabelWidth = GetActualOr(formItem, o => o.LabelWidth, dataFormView.EditorLabelWidth);
            result.LabelIndent = GetActualOr(formItem, o => o.LabelIndent, dataFormView.EditorLabelIndent);
            result.MinLabelWidth = GetActualOr(formItem, o => o.LabelMinWidth, dataFormView.EditorLabelMinWidth);
            result.MaxLabelWidth = GetActualOr(formItem, o => o.LabelMaxWidth, dataFormView.EditorLabelMaxWidth);
            result.EditorWidth = GetActualOr(formItem, o => o.EditorWidth, dataFormView.EditorWidth);
            result.MinEditorWidth = GetActualOr(formItem, o => o.EditorMinWidth, dataFormView.EditorMinWidth);
            result.MaxEditorWidth = GetActualOr(formItem, o => o.EditorMaxWidth, dataFormView.EditorMaxWidth);
            result.Padding = GetActualOr(formItem, o => o.Padding, dataFormView.EditorPadding);
            result.BottomTextFontFamily = GetActualOr(formItem, o => o.BottomTextFontFamily, dataFormView.EditorBottomTextFontFamily);
            result.BottomTextFontSize = GetActualOr(formItem, o => o.BottomTextFontSize, dataFormView.EditorBottomTextFontSize);
            result.BottomTextFontAttributes = GetActualOr(formItem, o => o.BottomTextFontAttributes, dataFormView.EditorBottomTextFontAttributes);
            result.LabelFontFamily = GetActualOr(formItem, o => o.LabelFontFamily, dataFormView.EditorLabelFontFamily);
            result.LabelFontSize = GetActualOr(formItem, o => o.LabelFontSize, dataFormView.EditorLabelFontSize);
            result.LabelFontAttributes = GetActualOr(formItem, o => o.LabelFontAttributes, dataFormView.EditorLabelFontAttributes);
            result.ErrorColor = GetActualOr(formItem, o => o.ErrorColor, dataFormView.EditorErrorColor);
            // The names do not match across the three types: the item's HelpTextColor and the
            // view's EditorHelpTextColor fill HelperColor.
            result.HelperColor = GetActualOr(formItem, o => o.HelpTextColor, dataFormView.EditorHelpTextColor);
            result.LabelColor = GetActualOr(formItem, o => o.LabelColor, dataFormView.EditorLabelColor);
        }

        /// <summary>
        /// Reads the item's value through its GetActualValue using the lambda as an expression
        /// tree, and returns the view value when that gives null. Example: if LabelFontSize gives
        /// null and the view's EditorLabelFontSize is 14, the result is 14.
        /// </summary>
        static TPropertyType GetActualOr<TPropertyType>(DataFormItem formItem, Expression<Func<DataFormItem, TPropertyType>> propertyGetter, TPropertyType dataFormViewValue) {
            var actualValue = formItem.GetActualValue(propertyGetter);
            if(actualValue == null) {
                return dataFormViewValue;
            }
            // A non-null value is cast back from object, so a boxed value type must be exactly
            // TPropertyType or the cast throws InvalidCastException.
            return (TPropertyType)actualValue;
        }
    }
}
