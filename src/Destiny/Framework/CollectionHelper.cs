using System;
using System.Collections.Generic;
using System.Linq;

namespace Destiny.Framework
{
    public static class CollectionHelper
    {
        public static T Get<T>(IList<T> list, int index)
        {
            if (list == null || index < 0 || index >= list.Count)
            {
                return default(T);
            }
            return list[index];
        }

        public static bool Has<T>(IEnumerable<T> list, Func<T, bool> predicate)
        {
            return list.Any(predicate);
        }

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
    }
}
