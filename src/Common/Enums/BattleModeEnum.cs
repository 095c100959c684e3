namespace Common.Enums
{
    public enum BattleModeEnum
    {
        Record,
        Multiple
    }
}
