/*
 * Shared separator arrays, a separator string and a split that trims entries and drops empty ones.
 */
using System;

namespace Destiny.Framework
{
    public static class StringHelper
    {
        public static readonly char[] CharArray_24 = new char[] { '$' };

        public static readonly char[] CharArray_7C = new char[] { '|' };

        public const string CharString_7C = "|";

        public static string[] SplitTrim(this string value, string separator)
        {
            // For example, " a | |b " split on "|" gives "a" and "b"; an entry that is empty after
            // trimming is dropped.
            return value.Split(separator, StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
