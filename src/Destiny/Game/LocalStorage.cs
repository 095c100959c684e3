using System.Collections.Generic;

namespace Destiny.Game
{
    public static class LocalStorage
    {
        private static Dictionary<string, object> storage = new Dictionary<string, object>();

        public static object Load<T>(LocalStorageType type, string key)
        {
            object value;
            if (storage.TryGetValue(type + key, out value))
            {
                return value;
            }
            return default(T);
        }

        public static void Save<T>(LocalStorageType type, T value, string key)
        {
            storage[type + key] = value;
        }
    }
}
