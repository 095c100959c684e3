namespace Destiny.Game
{
    /// <summary>
    /// Lottery state: Closed, Ongoing or Waiting; Closed is 0, the default.
    /// </summary>
    public enum LotteryStatus
    {
		Closed = 0,
		Ongoing = 1,
		Waiting = 2,
	}
}
