namespace Destiny.Game
{
	/// <summary>
	/// Lottery loop modes; Normal is 0, the default for an unset value.
	/// </summary>
	public enum LotteryLoopMode
	{
        Normal = 0,
        MustDropHero = 1,
        PayOff = 2,
        ExtraItem = 3
    }
}
