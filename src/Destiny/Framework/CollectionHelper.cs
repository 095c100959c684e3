using System;
using System.Collections.Generic;
using System.Linq;

namespace Destiny.Framework
{
    public static class CollectionHelper
    {
        public static T Get<T>(this IList<T> list, int index)
        {
            if (list == null || index < 0 || index >= list.Count)
            {
                return default(T);
            }
            return list[index];
        }

        public static V Get<K, V>(Dictionary<K, V> dict, K key, V defaultValue)
        {
            V value;
            if (dict != null && key != null && dict.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }

        public static bool Has<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            return source.Any(predicate);
        }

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
