/*
 * Wraps any IEnumerable so that callers get a count, index access, search and change events
 * without knowing the concrete collection. Assigning Collection moves the CollectionChanged
 * subscription to the new collection when it supports notification, and always raises Reset. List
 * and collection interfaces are used when present; otherwise every operation walks the sequence.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace DevExpress.XamarinForms.Core.Utils {
    /// <summary>
    /// Gives an items source (any IEnumerable) a count, indexes and the changes of its collection,
    /// whichever collection it is set to.
    /// </summary>
    public class CollectionWrapper {
        IEnumerable collection;

        public IEnumerable Collection {
            get { return collection; }
            set {
                // Unsubscribes from the old collection so that its later changes no longer reach
                // this wrapper.
                if(collection is INotifyCollectionChanged oldCollection)
                    oldCollection.CollectionChanged -= OnCollectionChanged;
                collection = value;
                if(collection is INotifyCollectionChanged newCollection)
                    newCollection.CollectionChanged += OnCollectionChanged;
                // Raised on every assignment, even of the same collection or null, so listeners
                // rebuild from scratch.
                OnCollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public int Count {
            get {
                // ICollection answers directly; other sequences are counted item by item, and null
                // counts as 0.
                if(collection is ICollection list)
                    return list.Count;
                int count = 0;
                if(collection != null)
                    foreach(object item in collection)
                        count++;
                return count;
            }
        }

        public object this[int index] {
            get {
                if(collection is IList list)
                    return list[index];
                // Walks to the item: for index 2, the check fails for the first two items and the
                // third is returned. An index past the end throws.
                foreach(object item in collection)
                    if(index-- == 0)
                        return item;
                throw new ArgumentOutOfRangeException(nameof(index));
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int IndexOf(object item) {
            int index = 0;
            if(collection != null)
                foreach(object current in collection) {
                    // Object.Equals also handles null items. With duplicates, the first match
                    // wins.
                    if(Equals(current, item))
                        return index;
                    index++;
                }
            return -1;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // The sender is always this wrapper, not the wrapped collection.
            CollectionChanged?.Invoke(this, e);
        }
    }
}
