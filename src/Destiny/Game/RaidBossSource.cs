/*
 * Versioned data record for one raid boss: battle and mob IDs, a RaidBossType, chapter ID, boss HP
 * amount, model scale, allowed challenge modes, team rules by basic role, hero and battle
 * property, team size bounds and advance stones.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RaidBossSource
    {
        public int SourceVersion { get; set; }

        public int RaidBossID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int BattleID { get; set; }

        public RaidBossType Type { get; set; }

        public int ChapterID { get; set; }

        public int MobID { get; set; }

        public int BossHPAmount { get; set; }

        public float ModelScale { get; set; }

        public List<int> ChallengeModeList { get; set; }

        public List<BasicRoleRequirementConfig> ForbiddenBasicRoleList { get; set; }

        public List<BasicRoleRequirementConfig> IncludeBasicRoleList { get; set; }

        public List<HeroRequirementConfig> IncludeHeroList { get; set; }

        /// <summary>
        /// RequireMinNumber and RequireMaxNumber are plain integer bounds on team size.
        /// </summary>
        public int RequireMinNumber { get; set; }

        public int RequireMaxNumber { get; set; }

        /// <summary>
        /// Integer battle property IDs; the forbidden list below uses the same ID form.
        /// </summary>
        public List<int> BattlePropertyRequireList { get; set; }

        public List<int> BattlePropertyForbiddenList { get; set; }

        public List<int> AdvanceStoneList { get; set; }
    }
}
