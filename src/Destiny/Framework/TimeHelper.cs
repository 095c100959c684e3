/*
 * Server time here is the local clock, DateTime.Now.
 */
using System;

namespace Destiny.Framework
{
    public static class TimeHelper
    {
        public static DateTime Now
        {
            get { return GetServerTime(); }
        }

        public static DateTime GetServerTime()
        {
            return DateTime.Now;
        }

        public static long GetUnixTimeByTime(DateTime time)
        {
            // DateTimeOffset reads a Local or Unspecified time as local and a Utc time as UTC, so
            // the result counts seconds from the Unix epoch in UTC.
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }
    }
}
