/*
 * Configuration row for one campaign, holding identity and text, a story ID, zone, map tag and
 * icon. Its entry limits are required level, campaign, quests, heroes, pet and basic roles, with
 * minimum and advance fighting and hero counts. It also lists enemies, dialogs, battles and
 * special battles, and rewards given as items, values, reputation, normal and mystic drop groups
 * and random chests. Unlike ChapterSource and CopySource it does not implement ISource, and
 * nothing here relates one field to another.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class CampaignSource
    {
        public int SourceVersion { get; set; }

        public int CampaignID { get; set; }

        public string Name { get; set; }

        public int StoryID { get; set; }

        public List<int> BattleList { get; set; }

        public int ZoneID { get; set; }

        public int EnergyCost { get; set; }

        public int RequireLevel { get; set; }

        public int RequireCampaignID { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ItemReward> RewardItemList { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        /// <summary>
        /// Both MaxHeroNumber and MinHeroNumber are plain ints; this class enforces no relation
        /// between them.
        /// </summary>
        public int MaxHeroNumber { get; set; }

        /// <summary>
        /// RuleType and Type are separate enums, CampaignRuleType and CampaignType, each set on its
        /// own.
        /// </summary>
        public CampaignRuleType RuleType { get; set; }

        public List<int> RequireHeroList { get; set; }

        public List<CopyEnemy> EnemyList { get; set; }

        public List<MapDialog> DialogList { get; set; }

        public int RequirePetID { get; set; }

        public bool IsAlways { get; set; }

        public List<SpecialBattleList> SpecialBattleList { get; set; }

        public int RewardReputationID { get; set; }

        public int RewardReputationValue { get; set; }

        public string MapPosTag { get; set; }

        public string MapIcon { get; set; }

        public CampaignType Type { get; set; }

        public int RequireHasQuestID { get; set; }

        public int NormalDropGroupID { get; set; }

        public List<RandomChest> RandomChestList { get; set; }

        public int MysticDropGroupID { get; set; }

        public int MinHeroNumber { get; set; }

        public int MinFighting { get; set; }

        public int NPCID { get; set; }

        public List<int> RequireCompleteQuestList { get; set; }

        public int AdvanceFighting { get; set; }

        public List<BasicRoleRequirementConfig> IncludeBasicRoleList { get; set; }

        public List<int> RequireBasicRoleList { get; set; }
    }
}
