/*
 * Lets a property attribute override item display options, each falling back to the DataFormView
 * default when it is not set. Numeric widths use -1 to mean unset, bools and enums use null, and
 * EditorWidth and LabelWidth keep a parsed value beside their string form.
 * GetDisplayOptionSettings copies only the explicitly set layout options into a nullable settings
 * object and leaves null for the rest. GetDisplayOptionData copies the content values as they are.
 */
using System;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// A null property means the attribute did not set that option.
    /// </summary>
    class DataFormItemDisplayOptionsSettings {
        public bool? ReserveBottomTextLine { get; set; }
        public bool? IsLabelVisible { get; set; }
        public double? EditorMinWidth { get; set; }
        public double? EditorMaxWidth { get; set; }
        public double? LabelMinWidth { get; set; }
        public double? LabelMaxWidth { get; set; }
        public DataFormItemLength? EditorWidth { get; set; }
        public GridLength? LabelWidth { get; set; }
        public DataFormLabelPosition? LabelPosition { get; set; }
        public LayoutAlignment? LabelHorizontalAlignment { get; set; }
        public double? LabelIndent { get; set; }
    }
    class DataFormItemDisplayOptionsData {
        public bool IsVisible { get; set; }
        public bool IsReadonly { get; set; }
        public string LabelText { get; set; }
        public string HelpText { get; set; }
        public string LabelIcon { get; set; }
        public string GroupName { get; set; }
    }
    public class DataFormDisplayOptionsAttribute : Attribute {
        /// <summary>
        /// -1 marks a value as unset; the getters treat any negative value the same way, so
        /// assigning one restores the default.
        /// </summary>
        double minEditorWidth = -1;
        double maxEditorWidth = -1;
        double labelIndent = -1;
        double minLabelWidth = -1;
        double maxLabelWidth = -1;
        bool? reserveBottomTextLine;
        bool? isLabelVisible;
        DataFormLabelPosition? labelPosition;
        LayoutAlignment? labelHorizontalAlignment;
        /// <summary>
        /// Static, so every attribute instance shares one converter of each kind.
        /// </summary>
        static readonly GridLengthTypeConverter gridLengthConverter = new GridLengthTypeConverter();
        static readonly Internal.DataFormItemLengthConverter itemLengthConverter = new Internal.DataFormItemLengthConverter();
        /// <summary>
        /// Parsed widths; null when the string was never set, or was set to null or empty.
        /// </summary>
        DataFormItemLength? TypedEditorWidth;
        GridLength? TypedLabelWidth;
        /// <summary>
        /// Visible unless an attribute sets it to false.
        /// </summary>
        public bool IsVisible { get; set; } = true;
        public bool IsReadOnly { get; set; }
        public string LabelText { get; set; }
        public string HelpText { get; set; }
        public string LabelIcon { get; set; }
        public string GroupName { get; set; }
        public bool SkipAutoGenerating { get; set; }
        public bool ReserveBottomTextLine {
            // When unset, reading gives the view's bindable-property default.
            get => reserveBottomTextLine ?? (bool)DataFormView.ReserveBottomTextLineProperty.DefaultValue;
            set => reserveBottomTextLine = value;
        }
        public bool IsLabelVisible {
            get => isLabelVisible ?? (bool)DataFormView.IsEditorLabelVisibleProperty.DefaultValue;
            set => isLabelVisible = value;
        }
        public string LabelWidth {
            // Reading never returns null: an unset width shows the view's default as text, while
            // the exported settings keep null.
            get => TypedLabelWidth.HasValue ? TypedLabelWidth.ToString() : DataFormView.EditorLabelWidthProperty.DefaultValue.ToString();
            set {
                // Conversion happens here in the setter, with the invariant culture; null or empty
                // clears the width.
                if(!string.IsNullOrEmpty(value))
                    TypedLabelWidth = (GridLength)gridLengthConverter.ConvertFromInvariantString(value);
                else
                    TypedLabelWidth = null;
            }
        }
        public double LabelMinWidth {
            get => minLabelWidth >= 0 ? minLabelWidth : (double)DataFormView.EditorLabelMinWidthProperty.DefaultValue;
            set => minLabelWidth = value;
        }
        public double LabelMaxWidth {
            get => maxLabelWidth >= 0 ? maxLabelWidth : (double)DataFormView.EditorLabelMaxWidthProperty.DefaultValue;
            set => maxLabelWidth = value;
        }
        public string EditorWidth
        {
            get => TypedEditorWidth.HasValue ? TypedEditorWidth.ToString() : DataFormView.EditorWidthProperty.DefaultValue.ToString();
            set {
                // Same rule as LabelWidth, but using the item-length converter.
                if(!string.IsNullOrEmpty(value))
                    TypedEditorWidth = (DataFormItemLength)itemLengthConverter.ConvertFromInvariantString(value);
                else
                    TypedEditorWidth = null;
            }
        }
        public double EditorMinWidth {
            get => minEditorWidth >= 0 ? minEditorWidth : (double)DataFormView.EditorMinWidthProperty.DefaultValue;
            set => minEditorWidth = value;
        }
        public double EditorMaxWidth {
            get => maxEditorWidth >= 0 ? maxEditorWidth : (double)DataFormView.EditorMaxWidthProperty.DefaultValue;
            set => maxEditorWidth = value;
        }
        public double LabelIndent {
            get => labelIndent >= 0 ? labelIndent : (double)DataFormView.EditorLabelIndentProperty.DefaultValue;
            set => labelIndent = value;
        }
        public DataFormLabelPosition LabelPosition {
            get => labelPosition ?? (DataFormLabelPosition)DataFormView.EditorLabelPositionProperty.DefaultValue;
            set => labelPosition = value;
        }
        public LayoutAlignment LabelHorizontalAlignment {
            // Without an explicit value, the alignment depends on the icon: no LabelIcon gives
            // Start, and a LabelIcon gives Center.
            get => labelHorizontalAlignment ?? (string.IsNullOrEmpty(LabelIcon) ? LayoutAlignment.Start : LayoutAlignment.Center);
            set => labelHorizontalAlignment = value;
        }

        internal DataFormItemDisplayOptionsSettings GetDisplayOptionSettings() {
            var result = new DataFormItemDisplayOptionsSettings();
            result.EditorWidth = TypedEditorWidth;
            result.LabelWidth = TypedLabelWidth;
            // Exported through the getter, so this option is always filled, with the icon-based
            // default when it is unset.
            result.LabelHorizontalAlignment = LabelHorizontalAlignment;
            // Widths count as set only when above zero; for example, EditorMinWidth = 0 reads back
            // as 0 but is exported as null.
            if(minEditorWidth > 0)
                result.EditorMinWidth = minEditorWidth;
            if(maxEditorWidth > 0)
                result.EditorMaxWidth = maxEditorWidth;
            if(minLabelWidth > 0)
                result.LabelMinWidth = minLabelWidth;
            if(maxLabelWidth > 0)
                result.LabelMaxWidth = maxLabelWidth;
            if(labelPosition.HasValue)
                result.LabelPosition = labelPosition;
            // The indent uses >= 0, so a zero indent is exported.
            if(labelIndent >= 0)
                result.LabelIndent = labelIndent;
            // Only explicitly assigned flags are exported; the getters' defaults are not.
            if(isLabelVisible.HasValue)
                result.IsLabelVisible = isLabelVisible;
            if(reserveBottomTextLine.HasValue)
                result.ReserveBottomTextLine = reserveBottomTextLine;
            return result;
        }

        /// <summary>
        /// Copies six content values as they stand; SkipAutoGenerating is not among them.
        /// </summary>
        internal DataFormItemDisplayOptionsData GetDisplayOptionData() {
            return new DataFormItemDisplayOptionsData() {
                IsVisible = IsVisible,
                IsReadonly = IsReadOnly,
                LabelText = LabelText,
                HelpText = HelpText,
                LabelIcon = LabelIcon,
                GroupName = GroupName
            };
        }
    }
}
