/*
 * Lists the names of the DataFormItem properties that can override a view-wide editor setting.
 * These are the properties that DataFormEditorMergedInfo.ApplyMergedProperties resolves with a
 * view fallback. Being a HashSet, the set holds each name only once and answers membership tests
 * such as Contains in constant time.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    static class DataFormItemMergeSettings {
        public static readonly HashSet<string> MergePropertyNames = new HashSet<string>() {
            nameof(DataFormItem.IsLabelVisible),
            nameof(DataFormItem.ReserveBottomTextLine),
            nameof(DataFormItem.LabelPosition),
            nameof(DataFormItem.LabelHorizontalAlignment),
            nameof(DataFormItem.LabelIndent),
            nameof(DataFormItem.LabelWidth),
            nameof(DataFormItem.LabelMinWidth),
            nameof(DataFormItem.LabelMaxWidth),
            nameof(DataFormItem.EditorWidth),
            nameof(DataFormItem.EditorMinWidth),
            nameof(DataFormItem.EditorMaxWidth),
            nameof(DataFormItem.Padding),
            nameof(DataFormItem.LabelIndent),
            nameof(DataFormItem.BottomTextFontFamily),
            nameof(DataFormItem.BottomTextFontSize),
            nameof(DataFormItem.BottomTextFontAttributes),
            nameof(DataFormItem.LabelFontFamily),
            nameof(DataFormItem.LabelFontSize),
            nameof(DataFormItem.LabelFontAttributes),
            nameof(DataFormItem.ErrorColor),
            nameof(DataFormItem.HelpTextColor),
            nameof(DataFormItem.LabelColor)
        };

    }
}
