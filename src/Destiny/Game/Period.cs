/*
 * Data record combining a WeekMode with day-of-week, month and day-of-month integers and a Date
 * kept as a raw string.
 */
using Destiny.Framework;

namespace Destiny.Game
{
    public class Period
    {
        public WeekMode WeekMode { get; set; }

        public int DayOfWeek { get; set; }

        public int Month { get; set; }

        public int DayOfMonth { get; set; }

        public string Date { get; set; }
    }
}
