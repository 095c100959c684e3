/*
 * MiJing counters: BattleTimes and WinTimes.
 */
namespace Destiny.Game
{
    public enum MiJingVarType
    {
        None = 0,
        BattleTimes = 1,
        WinTimes = 2
    }
}
