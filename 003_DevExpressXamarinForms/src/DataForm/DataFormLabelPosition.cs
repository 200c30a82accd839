/*
 * Lists three label placements: Left, Right and Top.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.DataForm {
    public enum DataFormLabelPosition {
        Left,
        Right,
        Top
    }
}
