// Stand-in for the barcode SDK's Core Addition DependencyRegistry<T>: the two-way map between unified objects and their
// native (Java binding) counterparts. Each T has its own map, keyed by object (equal keys, such as equal delegates, meet).
using System.Collections.Generic;

namespace Evsanix.DataCapture.Core.Additions
{
    public static class DependencyRegistry<T>
    {
        private static readonly Dictionary<object, T> entries = new Dictionary<object, T>();

        /// <summary>
        /// Maps the key to the value, replacing an earlier value. A null key (a native getter that
        /// answered null) is not kept.
        /// </summary>
        public static void Add(object key, T value)
        {
            if (key == null)
            {
                return;
            }
            lock (entries)
            {
                entries[key] = value;
            }
        }

        /// <summary>
        /// The value mapped to the key, or default when none is (a null key has none).
        /// </summary>
        public static T Get(object key)
        {
            TryGet(key, out var value);
            return value;
        }

        public static bool TryGet(object key, out T value)
        {
            value = default;
            if (key == null)
            {
                return false;
            }
            lock (entries)
            {
                return entries.TryGetValue(key, out value);
            }
        }
    }
}
