/*
 * 12-hour, 24-hour, or Auto, which EditorsHelper resolves from the platform or the culture.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.Editors {
    public enum TimeFormatMode { HourFormat12, HourFormat24, Auto }
}
