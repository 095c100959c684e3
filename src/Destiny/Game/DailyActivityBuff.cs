/*
 * One daily activity buff entry: type, level, a cost type and amount, icon and effect value.
 */
namespace Destiny.Game
{
    public class DailyActivityBuff
    {
        public DailyActivityBuffType Type { get; set; }

        public int Level { get; set; }

        public GameValueType CostType { get; set; }

        public int CostValue { get; set; }

        public string Icon { get; set; }

        public int EffectValue { get; set; }
    }
}
