namespace Destiny.Game
{
	/// <summary>
	/// Lottery kinds; CrossLottery jumps to 50, leaving 7 to 49 unnamed.
	/// </summary>
	public enum LotteryType
	{
		Unknown = 0,
		Level0 = 1,
		Level1 = 2,
		Academy = 3,
		Activity = 4,
		Level2 = 5,
		WeeklyLoop = 6,
		CrossLottery = 50
	}
}
