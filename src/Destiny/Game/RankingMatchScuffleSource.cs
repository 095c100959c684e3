/*
 * Versioned data record for one scuffle entry: a RankingMatchScuffleMode sub-mode, team rules by
 * forbidden and included basic roles and included heroes, a drop group ID, value rewards and an
 * ability ID. It uses the same role and hero rule list types as RaidBossSource.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RankingMatchScuffleSource
    {
        public int SourceVersion { get; set; }

        public int RankingMatchScuffleID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public RankingMatchScuffleMode SubMode { get; set; }

        public List<BasicRoleRequirementConfig> ForbiddenBasicRoleList { get; set; }

        public List<BasicRoleRequirementConfig> IncludeBasicRoleList { get; set; }

        public List<HeroRequirementConfig> IncludeHeroList { get; set; }

        public int DropGroupID { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        public int AbilityID { get; set; }
    }
}
