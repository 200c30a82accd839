/*
 * Two horizontal icon positions: Left and Right.
 */
#pragma warning disable 1591

using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public enum IconHorizontalPosition { Left, Right }
}
