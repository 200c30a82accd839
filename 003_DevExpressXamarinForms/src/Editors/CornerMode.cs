/*
 * Two corner shapes: Round and Cut.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.Editors {
    public enum CornerMode { Round, Cut }
}
