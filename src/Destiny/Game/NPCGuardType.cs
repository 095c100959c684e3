namespace Destiny.Game
{
    /// <summary>
    /// NPC guard roles: Normal at 0, Guard or Attack.
    /// </summary>
    public enum NPCGuardType
    {
        Normal = 0,
        Guard = 1,
        Attack = 2
    }
}
