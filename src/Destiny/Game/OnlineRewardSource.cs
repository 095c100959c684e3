/*
 * Versioned data record keyed by OnlineRewardID: display texts, a list of ChanceValueRewardConfig
 * rewards, an integer OnlineTime and an Order number.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class OnlineRewardSource
    {
        public int SourceVersion { get; set; }

        public int OnlineRewardID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ChanceValueRewardConfig> RewardList { get; set; }

        public int OnlineTime { get; set; }

        public int Order { get; set; }
    }
}
