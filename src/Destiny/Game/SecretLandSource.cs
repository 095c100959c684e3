/*
 * Versioned data record for one secret land: energy cost, battles, drop groups and value rewards,
 * entry requirements by level, quest, earlier secret land, reputation, campaign and accepted
 * quest, open weekdays, daily limits, enemies, difficulty data, and per-quest battle and drop
 * group lists built from QuestBattle and QuestDropGroup.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SecretLandSource
    {
        public int SourceVersion { get; set; }

        public int SecretLandID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }

        public int EnergyCost { get; set; }

        public List<int> BattleList { get; set; }

        public int ItemDropGroupID { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        public int RequireLevel { get; set; }

        public SecretLandType Type { get; set; }

        public List<int> OpenWeekDay { get; set; }

        /// <summary>
        /// A separate field from MaxDailyTimes below; the two are not linked in this class.
        /// </summary>
        public int DailyMaxTimes { get; set; }

        public int RequireQuestID { get; set; }

        public int RequireSecretLandID { get; set; }

        public int TownID { get; set; }

        public int RequireReputationID { get; set; }

        public int RequireReputationLevel { get; set; }

        public List<CopyEnemy> EnemyList { get; set; }

        public List<int> DropItemList { get; set; }

        public List<QuestDropGroup> QuestDropGroupList { get; set; }

        public int RequireCampaignID { get; set; }

        /// <summary>
        /// Per-quest battle lists; each QuestBattle pairs a quest ID with battle IDs.
        /// </summary>
        public List<QuestBattle> QuestBattleList { get; set; }

        public int MaxDailyTimes { get; set; }

        public bool IsDailyReset { get; set; }

        public List<DifficultyData> DifficultyDataList { get; set; }

        public int AdvanceFighting { get; set; }

        public int RequireAcceptQuest { get; set; }
    }
}
