namespace Destiny.Game
{
    /// <summary>
    /// State of a working hero slot: Empty, Working, Locked or Fobidden.
    /// </summary>
    public enum MoneyHouseWorkingHeroStatus
    {
        Empty = 0,
        Working = 1,
        Locked = 2,
		Fobidden = 3
    }
}
