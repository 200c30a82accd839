namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Where the header panel scrolls the header of a newly selected item. The renderer hands the value
    /// on as the native scroll alignment, so the order is the native one.
    /// </summary>
    public enum ItemHeaderPlacementOnSelection { Default, Start, Center, End }
}
