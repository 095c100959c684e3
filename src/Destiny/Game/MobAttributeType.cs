namespace Destiny.Game
{
    /// <summary>
    /// Mob roles: Defend, physical or magic at short or long range, and Assist.
    /// </summary>
    public enum MobAttributeType
    {
        Unknown = 0,
        Defend = 1,
        PhysicalShortRange = 2,
        PhysicalLongRange = 3,
        MagicLongRange = 4,
        MagicShortRange = 5,
        Assist = 6
    }
}
