/*
 * Returns the enum value's name through ToString; a value with no name yields its number.
 */
using System;

namespace Destiny.Framework
{
    public static class EnumHelper
    {
        public static string EnumToString(this Enum value)
        {
            return value.ToString();
        }
    }
}
