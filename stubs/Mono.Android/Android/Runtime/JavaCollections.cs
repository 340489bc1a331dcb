// Stand-in for Android.Runtime.JavaList<T>, JavaSet<T> and JavaDictionary<K,V>: the wrappers of
// java.util collections. With no JVM, a handle stands for a collection only if a peer here holds it
// (such as a JavaList made in .NET); copying a .NET collection to Java makes a new Java object (a fresh handle).
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly List<T> items;

        public JavaList(IEnumerable<T> items) : base(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef)
        {
            // Items live only in this managed list; Android's JavaList stores them in the
            // java.util list its handle refers to.
            this.items = new List<T>(items);
        }

        public T this[int index] { get => items[index]; set => items[index] = value; }

        public int Count => items.Count;

        public bool IsReadOnly => false;

        public void Add(T item) => items.Add(item);

        public void Clear() => items.Clear();

        public bool Contains(T item) => items.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        public int IndexOf(T item) => items.IndexOf(item);

        public void Insert(int index, T item) => items.Insert(index, item);

        public bool Remove(T item) => items.Remove(item);

        public void RemoveAt(int index) => items.RemoveAt(index);

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Java.Lang.Object>(handle, transfer) as IList<T>;
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return JavaCollection.ToLocalJniHandle(items);
        }
    }

    public class JavaSet<T> : Java.Lang.Object
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Java.Lang.Object>(handle, transfer) as ICollection<T>;
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            return JavaCollection.ToLocalJniHandle(items);
        }
    }

    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<Java.Lang.Object>(handle, transfer) as IDictionary<K, V>;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            return JavaCollection.ToLocalJniHandle(dictionary);
        }
    }

    static class JavaCollection
    {
        public static IntPtr ToLocalJniHandle(object items)
        {
            if (items == null)
            {
                return IntPtr.Zero;
            }
            // A collection that is not a peer gets a fresh handle holding none of its items;
            // Android copies the items into a new java.util collection.
            return items is IJavaObject peer ? peer.Handle : JniObjectReference.NewReference().Handle;
        }
    }
}
