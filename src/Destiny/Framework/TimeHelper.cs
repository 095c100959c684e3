using System;

namespace Destiny.Framework
{
    public static class TimeHelper
    {
        public static DateTime GetServerTime()
        {
            return DateTime.Now;
        }
    }
}
