/*
 * Lists the names of the DataFormView properties that give the view-wide editor defaults. These
 * are the values that DataFormEditorMergedInfo.ApplyMergedProperties passes as fallbacks, and they
 * correspond to the item-level names in DataFormItemMergeSettings; for example EditorLabelFontSize
 * matches LabelFontSize and IsEditorLabelVisible matches IsLabelVisible. A lookup in this set can
 * tell whether a change to a view property affects editor layout.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    static class DataFormViewItemProperties {
        public static HashSet<string> PropertyNames = new HashSet<string>() {
            nameof(DataFormView.EditorLabelWidth),
            nameof(DataFormView.EditorLabelMinWidth),
            nameof(DataFormView.EditorLabelMaxWidth),
            nameof(DataFormView.EditorWidth),
            nameof(DataFormView.EditorMinWidth),
            nameof(DataFormView.EditorMaxWidth),
            nameof(DataFormView.EditorPadding),
            nameof(DataFormView.EditorLabelIndent),
            nameof(DataFormView.EditorLabelColor),
            nameof(DataFormView.EditorLabelFontAttributes),
            nameof(DataFormView.EditorLabelFontFamily),
            nameof(DataFormView.EditorLabelFontSize),
            nameof(DataFormView.EditorBottomTextFontAttributes),
            nameof(DataFormView.EditorBottomTextFontFamily),
            nameof(DataFormView.EditorBottomTextFontSize),
            nameof(DataFormView.EditorHelpTextColor),
            nameof(DataFormView.EditorErrorColor),
            nameof(DataFormView.EditorLabelPosition),
            nameof(DataFormView.IsEditorLabelVisible),
            nameof(DataFormView.ReserveBottomTextLine),
            nameof(DataFormView.EditorLabelHorizontalAlignment)
        };
    }
}
