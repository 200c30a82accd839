/*
 * Two loading progress modes: Auto and Manual.
 */
#pragma warning disable 1591


namespace DevExpress.XamarinForms.Editors {
    public enum LoadingProgressMode { Auto, Manual }
}
