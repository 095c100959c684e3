/*
 * List and dictionary helpers that tolerate missing entries: lookups that fall back to a default
 * instead of throwing, insert-or-replace, counters and multimap adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Destiny.Framework
{
    public static class CollectionHelper
    {
        /// <summary>
        /// A null list or an index out of range gives default(T); for example, index 3 on a
        /// three-item string list returns null.
        /// </summary>
        public static T Get<T>(this IList<T> list, int index)
        {
            if (list == null || index < 0 || index >= list.Count)
            {
                return default(T);
            }
            return list[index];
        }

        /// <summary>
        /// IndexOf uses Equals, so for a reference type without an override only the same instance
        /// is replaced; any other item is appended.
        /// </summary>
        public static void Renew<T>(List<T> list, T item)
        {
            int index = list.IndexOf(item);
            if (index > -1)
            {
                list[index] = item;
            }
            else
            {
                list.Add(item);
            }
        }

        public static V Get<K, V>(Dictionary<K, V> dict, K key, V defaultValue)
        {
            V value;
            // A null dictionary or key returns defaultValue; the key check comes first because
            // TryGetValue throws on a null key.
            if (dict != null && key != null && dict.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }

        public static void Increase<K>(Dictionary<K, int> dict, K key)
        {
            int value;
            // A missing key leaves value at 0, so the first call stores 1 and the second stores 2.
            dict.TryGetValue(key, out value);
            dict[key] = value + 1;
        }

        public static void Add<K, V>(Dictionary<K, V> dict, K key, V value)
        {
            // The indexer overwrites an existing key, where Dictionary.Add would throw.
            dict[key] = value;
        }

        public static bool Has<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            return source.Any(predicate);
        }

        /// <summary>
        /// The list is created on the first use of a key. When distinct is true, a value already in
        /// that key's list is not added again.
        /// </summary>
        public static void Add<K, V>(Dictionary<K, List<V>> dict, K key, V value, bool distinct)
        {
            List<V> list;
            if (!dict.TryGetValue(key, out list))
            {
                list = new List<V>();
                dict.Add(key, list);
            }
            if (distinct && list.Contains(value))
            {
                return;
            }
            list.Add(value);
        }
    }
}
