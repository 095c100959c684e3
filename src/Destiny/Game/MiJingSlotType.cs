/*
 * MiJing slot kinds; SingleActivity is the only one besides None.
 */
namespace Destiny.Game
{
    public enum MiJingSlotType
    {
        None = 0,
        SingleActivity = 1
    }
}
