using System;

namespace Destiny.Framework
{
    public static class TimeHelper
    {
        public static long GetUnixTimeByTime(DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }
    }
}
