/*
 * MiJing trigger kinds; TriggerByWanted is the only one besides None.
 */
namespace Destiny.Game
{
    public enum MiJingTriggerType
    {
        None = 0,
        TriggerByWanted = 1
    }
}
