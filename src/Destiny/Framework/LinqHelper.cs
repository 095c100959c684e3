/*
 * Reads typed values out of string lists by index. Each reader falls back when the index is out of
 * range or the text does not parse, and Record keeps a history list bounded.
 */
using System;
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
            // With max 3 and three items, adding a fourth removes the oldest one; a max of 0 or
            // less empties the list.
            while (list.Count > max)
            {
                list.RemoveAt(0);
            }
        }

        public static int GetInt(List<string> list, int index, int defaultValue)
        {
            int value;
            // Past the end, Get returns null, which TryParse rejects, so defaultValue is returned.
            return int.TryParse(list.Get(index), out value) ? value : defaultValue;
        }

        public static string GetString(List<string> list, int index, string defaultValue)
        {
            return list.Get(index) ?? defaultValue;
        }

        public static bool GetBool(List<string> list, int index, bool defaultValue)
        {
            bool value;
            int number;
            if (bool.TryParse(list.Get(index), out value))
            {
                return value;
            }
            // Text is first tried as true or false in any letter case, then as an integer where 0
            // is false and any other number is true, so "2" gives true.
            return int.TryParse(list.Get(index), out number) ? number != 0 : defaultValue;
        }

        public static T GetEnum<T>(List<string> list, int index) where T : struct
        {
            T value;
            // A failed parse leaves default(T), the enum's zero value; the caller has no way to
            // supply its own default.
            Enum.TryParse(list.Get(index), out value);
            return value;
        }
    }
}
