/*
 * Names two kinds of game log entry, numbered from zero in declaration order.
 */
namespace Common.Enums
{
    public enum GameLogType
    {
        DestinyAbilityFinish,
        DestinyAbilitySave
    }
}
