namespace Destiny.Game
{
    /// <summary>
    /// How a lottery big reward is counted, by Score or by Times, None being 0.
    /// </summary>
    public enum LotteryBigRewardMode
    {
        None = 0,
        Score = 1,
        Times = 2,
    }
}
