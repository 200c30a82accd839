/*
 * Three match kinds for filtering: StartsWith, EndsWith and Contains.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum FilterMode { StartsWith, EndsWith, Contains }
}
