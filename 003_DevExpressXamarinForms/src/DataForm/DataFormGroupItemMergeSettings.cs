/*
 * Lists the names of the DataFormGroup properties that take part in merging group settings. The
 * entries match DataFormViewGroupProperties one to one, in the same order; for example
 * AllowCollapse matches the view's AllowCollapseGroups and HeaderFontSize matches
 * GroupHeaderFontSize.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    static class DataFormGroupItemMergeSettings {
        public static HashSet<string> MergePropertyNames = new HashSet<string>() {
            nameof(DataFormGroup.AllowCollapse),
            nameof(DataFormGroup.ContentPadding),
            nameof(DataFormGroup.EditorHorizontalSpacing),
            nameof(DataFormGroup.HeaderBackgroundColor),
            nameof(DataFormGroup.ContentBackgroundColor),
            nameof(DataFormGroup.HeaderFontAttributes),
            nameof(DataFormGroup.HeaderTextColor),
            nameof(DataFormGroup.HeaderFontFamily),
            nameof(DataFormGroup.HeaderFontSize),
            nameof(DataFormGroup.HeaderPadding),
            nameof(DataFormGroup.IsHeaderVisible),
            nameof(DataFormGroup.RowSeparatorColor),
            nameof(DataFormGroup.RowSeparatorThickness),
            nameof(DataFormGroup.IsLastRowSeparatorVisible)
        };
    }
}
