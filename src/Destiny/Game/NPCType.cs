namespace Destiny.Game
{
    /// <summary>
    /// NPC categories; Normal is 0, the default for an unset value.
    /// </summary>
    public enum NPCType
    {
        Normal = 0,
        Speical = 1,
        Event = 2,
        Boss = 3,
        Transport = 4,
        Copy = 5,
    }
}
