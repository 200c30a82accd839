namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// How an opening drawer meets the main content: over it, pushing it, uncovering it, or beside it.
    /// </summary>
    public enum DrawerBehavior { SlideOnTop, Push, Reveal, Split }
}
