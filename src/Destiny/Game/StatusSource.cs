/*
 * Describes a battle status: its type, a float halo range and a statistics flag.
 */
namespace Destiny.Game
{
    public class StatusSource
    {
        public BattleStatusType Type;
        public float HaloRange;
        public bool BuffInStatistic;
    }
}
