using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// A tap on an item header; setting Cancel keeps the item from being selected.
    /// </summary>
    public class ItemHeaderTappedEventArgs : CancelEventArgs {
        public ItemHeaderTappedEventArgs(int index, object item) {
            Index = index;
            Item = item;
        }

        public int Index { get; }
        /// <summary>
        /// The data item with an ItemsSource, else the tab.
        /// </summary>
        public object Item { get; }
    }
}
