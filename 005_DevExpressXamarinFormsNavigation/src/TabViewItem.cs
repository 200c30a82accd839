namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// A tab of a TabView; its Content is a view.
    /// </summary>
    public class TabViewItem : TabItem {
    }
}
