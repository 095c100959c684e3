namespace Destiny.Game
{
    /// <summary>
    /// Conditions a limited ladder can require: a level, hero ID, town ID or item ID.
    /// </summary>
    public enum LimitLadderConditionType
    {
        None = 0,
        RequireLevel = 1,
        HeroID = 2,
        TownID = 3,
        ItemID = 4,
    }
}
