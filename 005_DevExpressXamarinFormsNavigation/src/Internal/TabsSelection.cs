using System;
using DevExpress.XamarinForms.Core;

namespace DevExpress.XamarinForms.Navigation.Internal {
    /// <summary>
    /// Keeps a tab control's SelectedItemIndex and SelectedItem in step, also when its items change: a
    /// selected item still among the items keeps its selection, else the item at the index is selected.
    /// The selected item is the data item with an ItemsSource, else the tab.
    /// </summary>
    class TabsSelection {
        readonly ITabs tabs;
        readonly Locker locker = new Locker();

        public TabsSelection(ITabs tabs) {
            this.tabs = tabs;
        }

        object ItemAt(int index) {
            if(index < 0 || index >= tabs.ItemsCount)
                return null;
            TabItem tab = tabs.GetTab(index);
            return tabs.ItemsSource != null ? tab.BindingContext : tab;
        }

        int IndexOf(object item) {
            for(int i = 0; i < tabs.ItemsCount; i++) {
                if(Equals(ItemAt(i), item))
                    return i;
            }
            return -1;
        }

        public void OnSelectedItemIndexChanged() {
            locker.DoLockedActionIfNotLocked(() => tabs.SelectedItem = ItemAt(tabs.SelectedItemIndex));
        }

        public void OnSelectedItemChanged() {
            locker.DoLockedActionIfNotLocked(() => tabs.SelectedItemIndex = IndexOf(tabs.SelectedItem));
        }

        public void OnItemsChanged() {
            int index = IndexOf(tabs.SelectedItem);
            if(index >= 0)
                tabs.SelectedItemIndex = index;
            else
                OnSelectedItemIndexChanged();
        }

        public bool RaiseItemHeaderTapped(EventHandler<ItemHeaderTappedEventArgs> handler, int index) {
            var args = new ItemHeaderTappedEventArgs(index, ItemAt(index));
            handler?.Invoke(tabs, args);
            return args.Cancel;
        }
    }
}
