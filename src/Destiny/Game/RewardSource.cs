/*
 * Versioned data record for one reward: a RewardType and CompareValue, value and item rewards,
 * daily, total and stack limits, direct and combined reward flags, a related value, an SDKTag
 * string and display texts. The limits are plain integers; what zero means is up to the code that
 * applies them.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RewardSource
    {
        public int SourceVersion { get; set; }

        public int RewardID { get; set; }

        public string Name { get; set; }

        public int CompareValue { get; set; }

        public RewardType Type { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        public List<ItemReward> RewardItemRewardList { get; set; }

        public int MaxDailyNumber { get; set; }

        public int MaxTotalNumber { get; set; }

        public int MaxStackNumber { get; set; }

        public bool IsDirectReward { get; set; }

        public bool EnableCombineReward { get; set; }

        public int RelatedValue { get; set; }

        public string SDKTag { get; set; }

        public List<TagText> TextList { get; set; }
    }
}
