using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace DevExpress.Core {
    /// <summary>
    /// An ObservableCollection whose changes can be batched: between BeginUpdate and the matching
    /// EndUpdate (the calls nest) no change is raised, and the last EndUpdate raises one Reset if
    /// anything changed.
    /// </summary>
    public class ObservableCollectionCore<T> : ObservableCollection<T> {
        int updateCount;
        bool changedInUpdate;

        public void BeginUpdate() {
            updateCount++;
        }

        public void EndUpdate() {
            if(updateCount == 0 || --updateCount > 0 || !changedInUpdate)
                return;
            changedInUpdate = false;
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if(updateCount > 0) {
                changedInUpdate = true;
                return;
            }
            base.OnCollectionChanged(e);
        }
    }
}
