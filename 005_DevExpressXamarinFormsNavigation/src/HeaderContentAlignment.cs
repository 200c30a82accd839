namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// How the item headers are placed along a header panel longer than they are. The renderer hands the
    /// value on as the native alignment, so the order is the native one.
    /// </summary>
    public enum HeaderContentAlignment { Start, Center, End, Justify }
}
