using DevExpress.Core;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// The items of a tab control: an item in the collection has the control as its parent, so that it
    /// inherits the control's binding context and falls back to its header settings.
    /// </summary>
    class TabItemCollection<T> : ObservableCollectionCore<T> where T : TabItem {
        readonly Element owner;

        public TabItemCollection(Element owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item) {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item) {
            this[index].Parent = null;
            item.Parent = owner;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index) {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems() {
            foreach(T item in this)
                item.Parent = null;
            base.ClearItems();
        }
    }
}
