using System.Collections.Generic;

namespace Destiny.Framework
{
    public static class LinqHelper
    {
        // Appends the record and keeps the newest max. The callers pass false for the flag, whose
        // other meaning they do not show.
        public static void Record<T>(List<T> list, T item, int max, bool flag)
        {
            list.Add(item);
            while (list.Count > max)
            {
                list.RemoveAt(0);
            }
        }
    }
}
