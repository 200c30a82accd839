/*
 * Keeps DataFormItems in the order given by a comparer: each Add binary-searches for the insertion
 * point. Items with RowOrder -1 are appended at the end without a search, so the list is only
 * fully ordered again after Sort. Removal, lookup and enumeration pass straight through to the
 * inner List.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm
{
    internal class SortedList<T> : ICollection<T> where T : DataFormItem
    {

        public int Count
        {
            get
            {
                return list.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public T this[int index]
        {
            get
            {
                return list[index];
            }
        }

        readonly IComparer<T> comparer;
        readonly List<T> list;

        public SortedList(IComparer<T> comparer)
        {
            this.list = new List<T>();
            this.comparer = comparer;
        }
        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
        public void Add(T item)
        {
            if (item == null)
            {
                // Null items are dropped and do not raise an error.
                return;
            }
            // This path skips BinarySearch. Later searches assume the list is sorted, and an
            // unsorted tail can make them place items in the wrong position until Sort runs.
            if (list.Count == 0 || item.RowOrder == -1)
            {
                list.Add(item);
                return;
            }
            int sortedPosition = list.BinarySearch(item, this.comparer);
            int insertPosition;
            if (sortedPosition < 0)
            {
                // A negative result is the bitwise complement of the first larger element's index.
                // Example: with keys [1,3], adding 2 gives -2, and ~(-2) = 1, which yields
                // [1,2,3].
                insertPosition = ~sortedPosition;
            }
            else
            {
                // On an equal match the new item goes right after the match. With several equal
                // elements, BinarySearch may return any one of them.
                insertPosition = sortedPosition + 1;
            }
            if (insertPosition >= list.Count)
            {
                list.Add(item);
                return;
            }
            list.Insert(insertPosition, item);
        }
        public void Clear()
        {
            list.Clear();
        }
        public bool Contains(T item)
        {
            return list.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            list.CopyTo(array, arrayIndex);
        }
        public bool Remove(T item)
        {
            return list.Remove(item);
        }
        public void Sort()
        {
            // Reorders all items, including those appended with RowOrder -1, by the comparer.
            list.Sort(comparer);
        }
    }
}
