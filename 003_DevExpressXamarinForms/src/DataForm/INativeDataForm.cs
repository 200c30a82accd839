/*
 * Declares what a native data form offers: reset, validate, commit and read values for one named
 * property or for all, and refresh groups or editors after their structure or content changes.
 * CommitMode and ValidationMode share the same enum type.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.DataForm {
    interface INativeDataForm {
        CommitMode CommitMode { get; set; }
        CommitMode ValidationMode { get; set; }
        void ResetValue(string propertyName);
        bool Validate(string propertyName);
        bool Validate();
        void Commit(string propertyName);
        void Commit();
        void ViewsStructureChanged();
        void ViewsStructureChanged(string groupName);
        void UpdateAllGroups();
        void UpdateAllEditors();
        void UpdateGroup(string groupName);
        void UpdateEditor(string propertyName);
        object GetValue(string propertyName);
    }
}
