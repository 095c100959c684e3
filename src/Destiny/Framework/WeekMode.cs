/*
 * Five members numbered 0 to 4, with Regular as the default.
 */
namespace Destiny.Framework
{
	public enum WeekMode
	{
		Regular,
		SingleWeek,
		DoubleWeek,
		FirstWeekOfMonth,
		LastWeekOfMonth
	}
}
