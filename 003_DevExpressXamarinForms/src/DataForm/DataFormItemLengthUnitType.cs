/*
 * Lists the two unit kinds for an item length: Absolute and Star.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.DataForm {
    public enum DataFormItemLengthUnitType {
        Absolute,
        Star
    }
}
