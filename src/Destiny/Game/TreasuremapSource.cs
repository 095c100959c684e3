/*
 * Holds one treasure map's configuration: identity, text and icon, fighting, hero count and level
 * requirements, sub-mode IDs, forbidden and included basic roles, included heroes, extra and rare
 * reward tables, displayed rewards and ratio-based normal values. Extra and rare rewards share the
 * TreasuremapRewardConfig shape. List properties start null.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class TreasuremapSource
    {
        public int SourceVersion { get; set; }

        public int TreasuremapID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        public int AdvanceFighting { get; set; }

        public int RequireHeroNumber { get; set; }

        public int RequireLevel { get; set; }

        public List<int> SubModeList { get; set; }

        public List<BasicRoleRequirementConfig> ForbiddenBasicRoleList { get; set; }

        public List<BasicRoleRequirementConfig> IncludeBasicRoleList { get; set; }

        public List<HeroRequirementConfig> IncludeHeroList { get; set; }

        public List<TreasuremapRewardConfig> ExtraRewardList { get; set; }

        public List<TreasuremapRewardConfig> RareRewardList { get; set; }

        public List<ItemReward> RewardDisplayList { get; set; }

        public List<RatioGameValue> NormalValueList { get; set; }
    }
}
