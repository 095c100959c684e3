/*
 * Versioned data record keyed by ReputationID: display texts, icon, order, a MaxLevel, per-level
 * ReputationReward rows, an exp table ID, a crown unlock level, a display campaign ID, Redirection
 * entries in FromList and a related shop ID.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ReputationSource
    {
        public int SourceVersion { get; set; }

        public int ReputationID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        public int Order { get; set; }

        public int MaxLevel { get; set; }

        public List<ReputationReward> ReputationRewardList { get; set; }

        public int ExpTableID { get; set; }

        public int CrownUnlockLevel { get; set; }

        public int DisplayCampaignID { get; set; }

        public List<Redirection> FromList { get; set; }

        public int RelationShopID { get; set; }
    }
}
