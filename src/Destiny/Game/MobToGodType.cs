namespace Destiny.Game
{
    /// <summary>
    /// Whether a mob maps to a god attack skill or a god defend skill.
    /// </summary>
    public enum MobToGodType
    {
        GodAttackSkill = 0,
        GodDefendSkill = 1
    }
}
