namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Where a header panel, a header icon or a drawer stands; Default leaves it to the native control.
    /// </summary>
    public enum Position { Default, Top, Bottom, Left, Right }
}
