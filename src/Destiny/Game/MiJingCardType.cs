namespace Destiny.Game
{
    /// <summary>
    /// MiJing card tiers numbered 1 to 5, with None at 0.
    /// </summary>
    public enum MiJingCardType
    {
        None = 0,
        Copper = 1,
        Silver = 2,
        Gold = 3,
        Blingbling = 4,
        Astrology = 5
    }
}
