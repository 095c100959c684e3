using System.Collections.Generic;

namespace Destiny.Framework
{
    public static class CollectionHelper
    {
        public static void Increase<K>(Dictionary<K, int> dict, K key)
        {
            int value;
            dict.TryGetValue(key, out value);
            dict[key] = value + 1;
        }

        public static V Get<K, V>(Dictionary<K, V> dict, K key, V defaultValue)
        {
            V value;
            if (key == null || !dict.TryGetValue(key, out value))
            {
                return defaultValue;
            }
            return value;
        }
    }
}
