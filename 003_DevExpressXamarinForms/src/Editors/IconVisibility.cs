/*
 * Icon visibility choices, plus which sides the up/down icons use.
 */
#pragma warning disable 1591

using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public enum IconVisibility { Never, Always, Auto };
    public enum UpDownIconAlignment { Start, End, Both }
}
