// Stand-in for Mono.Android's JavaList<T> (the host): a java.util list of the handle table, whose
// value holds the items; a list handed to Java and read back is the same list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
    public class JavaList<T> : Java.Lang.Object, IList<T> {
        internal JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        IList Items => (IList)JavaObject.Get(Handle).Value;

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) {
            return GetObject<JavaList<T>>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) {
            if(items == null)
                return IntPtr.Zero;
            return (items as JavaList<T>)?.Handle ?? JavaObject.New("java/util/ArrayList", typeof(JavaList<T>), new List<T>(items));
        }

        public T this[int index] { get => (T)Items[index]; set => Items[index] = value; }
        public int Count => Items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => Items.Add(item);
        public void Clear() => Items.Clear();
        public bool Contains(T item) => Items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => Items.CopyTo(array, arrayIndex);
        public int IndexOf(T item) => Items.IndexOf(item);
        public void Insert(int index, T item) => Items.Insert(index, item);
        public bool Remove(T item) {
            int index = Items.IndexOf(item);
            if(index >= 0)
                Items.RemoveAt(index);
            return index >= 0;
        }
        public void RemoveAt(int index) => Items.RemoveAt(index);
        public IEnumerator<T> GetEnumerator() => Items.Cast<T>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
