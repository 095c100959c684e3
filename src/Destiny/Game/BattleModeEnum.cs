/*
 * Two battle modes, Record and Multiple, valued 0 and 1.
 */
namespace Destiny.Game
{
    public enum BattleModeEnum
    {
        Record,
        Multiple
    }
}
