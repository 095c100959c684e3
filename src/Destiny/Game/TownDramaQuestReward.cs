/*
 * Pairs a number with the list of material items it rewards.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class TownDramaQuestReward
    {
        public int Number { get; set; }

        public List<MaterialItem> RewardItemList { get; set; }
    }
}
