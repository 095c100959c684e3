namespace Destiny.Game
{
    /// <summary>
    /// Kinds of MiJing event, read through IMiJingEvent.Type; None is the zero default.
    /// </summary>
    public enum MiJingEventType
    {
        None = 0,
        Door = 1,
        Chest = 2,
        Mine = 3,
        Monster = 4,
        Gear = 5,
        SequanceSummon = 6,
        NPC = 7,
        Dialog = 8,
        BattleFieldStone = 9
    }
}
