/*
 * Lists the three timings INativeDataForm uses for both its commit mode and its validation mode.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.DataForm {
    public enum CommitMode {
        Manually,
        LostFocus,
        PropertyChanged
    }
}
