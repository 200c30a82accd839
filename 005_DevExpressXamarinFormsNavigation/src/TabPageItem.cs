using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// A tab of a TabPage; its Content is a page, whose Title and IconImageSource make the header when
    /// HeaderText and HeaderIcon are not set.
    /// </summary>
    public class TabPageItem : TabItem {
        public override string GetHeaderText() {
            return HeaderText ?? (Content as Page)?.Title;
        }
        public override ImageSource GetHeaderIcon() {
            return HeaderIcon ?? (Content as Page)?.IconImageSource;
        }
    }
}
