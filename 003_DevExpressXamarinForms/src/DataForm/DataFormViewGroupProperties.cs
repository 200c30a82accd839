/*
 * Lists the names of the DataFormView properties that give defaults to every group. The order
 * matches DataFormGroupItemMergeSettings, so each view property here sits beside its group-level
 * counterpart; for example GroupHeaderTextColor matches HeaderTextColor. A check against this set
 * can tell whether a changed view property affects group appearance.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataForm {
    static class DataFormViewGroupProperties {
        public static HashSet<string> PropertyNames = new HashSet<string>() {
            nameof(DataFormView.AllowCollapseGroups),
            nameof(DataFormView.ContentPadding),
            nameof(DataFormView.EditorHorizontalSpacing),
            nameof(DataFormView.GroupHeaderBackgroundColor),
            nameof(DataFormView.GroupContentBackgroundColor),
            nameof(DataFormView.GroupHeaderFontAttributes),
            nameof(DataFormView.GroupHeaderTextColor),
            nameof(DataFormView.GroupHeaderFontFamily),
            nameof(DataFormView.GroupHeaderFontSize),
            nameof(DataFormView.GroupHeaderPadding),
            nameof(DataFormView.IsGroupHeaderVisible),
            nameof(DataFormView.RowSeparatorColor),
            nameof(DataFormView.RowSeparatorThickness),
            nameof(DataFormView.IsLastRowSeparatorVisible),
        };
    }
}
