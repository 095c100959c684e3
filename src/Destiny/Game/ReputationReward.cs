/*
 * Pairs a level with its ItemReward list; ReputationSource holds these rows.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ReputationReward
    {
        public int Level { get; set; }

        public List<ItemReward> RewardList { get; set; }
    }
}
