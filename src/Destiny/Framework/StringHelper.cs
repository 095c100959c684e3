using System;

namespace Destiny.Framework
{
    public static class StringHelper
    {
        public static string[] SplitTrim(this string value, string separator)
        {
            return value.Split(separator, StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
