/*
 * Pairs a difficulty level with its MaterialItem reward list.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MiJingReward
    {
        public int DifficultyLevel { get; set; }

        public List<MaterialItem> RewardList { get; set; }
    }
}
