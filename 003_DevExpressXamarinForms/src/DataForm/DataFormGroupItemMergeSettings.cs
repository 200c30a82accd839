using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Group item properties that fall back to a form-wide group setting when unset.
    /// </summary>
    static class DataFormGroupItemMergeSettings {
        public static HashSet<string> MergePropertyNames = new HashSet<string>() {
            nameof(DataFormGroupItem.AllowCollapse),
            nameof(DataFormGroupItem.ContentPadding),
            nameof(DataFormGroupItem.EditorHorizontalSpacing),
            nameof(DataFormGroupItem.HeaderBackgroundColor),
            nameof(DataFormGroupItem.ContentBackgroundColor),
            nameof(DataFormGroupItem.HeaderFontAttributes),
            nameof(DataFormGroupItem.HeaderTextColor),
            nameof(DataFormGroupItem.HeaderFontFamily),
            nameof(DataFormGroupItem.HeaderFontSize),
            nameof(DataFormGroupItem.HeaderPadding),
            nameof(DataFormGroupItem.IsHeaderVisible)
        };
    }
}
