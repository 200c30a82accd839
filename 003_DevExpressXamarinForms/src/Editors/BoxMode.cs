/*
 * Two box styles numbered 1 and 2, so default(BoxMode), which is 0, names neither.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum BoxMode { Outlined = 1, Filled = 2 }
}
