/*
 * Versioned data record for one quest that implements ISource: SourceID reads and writes QuestID,
 * and SourceName returns a fixed label. It groups objectives, item and value rewards, follow-up
 * and prerequisite quest lists, accept and complete drama lists, time fields, reputation settings
 * and many flags. QuestHelper.CanAccept reads QuestID, RequireLevel and RequireQuestList.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class QuestSource : ISource
    {
        public int SourceVersion { get; set; }

        /// <summary>
        /// Key QuestHelper uses to find progress and rewarded entries; also exposed as SourceID
        /// below.
        /// </summary>
        public int QuestID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public QuestType Type { get; set; }

        /// <summary>
        /// Objective definitions; QuestProgress keeps its own separate list of ProgressObjective
        /// entries.
        /// </summary>
        public List<Objective> ObjectiveList { get; set; }

        public List<ItemReward> RewardItemList { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        public List<int> NextQuestList { get; set; }

        public Redirection Redirection { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        public int DisplayTime { get; set; }

        public int Order { get; set; }

        public int RewardReputationID { get; set; }

        public int RewardReputationValue { get; set; }

        public int TownID { get; set; }

        /// <summary>
        /// CanAccept passes only when the gamer's level is at least this value; zero lets any level
        /// through.
        /// </summary>
        public int RequireLevel { get; set; }

        public int FromNPCID { get; set; }

        public QuestRarity Rarity { get; set; }

        public bool CanAcceptFromBoard { get; set; }

        /// <summary>
        /// Every ID listed must be in the gamer's rewarded list for CanAccept to pass; an empty
        /// list adds no condition, and CanAccept reads it without a null check.
        /// </summary>
        public List<int> RequireQuestList { get; set; }

        public int CompleteRequireLevel { get; set; }

        public bool AutoComplete { get; set; }

        public List<int> RequireCampaignList { get; set; }

        public List<ItemReward> CompleteRequirement { get; set; }

        public int RequireReputationID { get; set; }

        public int RequireReputationLevel { get; set; }

        public int CompleteNPCID { get; set; }

        public List<AreaNPCDrama> AcceptDramaList { get; set; }

        public List<AreaNPCDrama> CompleteDramaList { get; set; }

        public int RootQuestID { get; set; }

        public int QuestChainOrder { get; set; }

        public List<ObjectiveDramaConfig> ObjectiveDramaConfigList { get; set; }

        public int EnergyLimit { get; set; }

        public int ActivityPoint { get; set; }

        public bool IsFinalDramaStep { get; set; }

        public int CompleteRequireOpenDays { get; set; }

        public bool IgnoreInZoneQuest { get; set; }

        public int TransferToZoneNPCID { get; set; }

        public bool IsNoDirect { get; set; }

        public int RelatedRewardID { get; set; }

        public bool IsHideInPanel { get; set; }

        public bool IsObjectiveInOrder { get; set; }

        /// <summary>
        /// A raw string, while StartTime and EndTime above are integers.
        /// </summary>
        public string StartDateStr { get; set; }

        public string Icon { get; set; }

        public int TownIDGuideToZone { get; set; }

        /// <summary>
        /// Aliases QuestID, so there is one stored value: setting either changes both.
        /// </summary>
        public int SourceID { get { return QuestID; } set { QuestID = value; } }

        /// <summary>
        /// Constant label, identical for every instance.
        /// </summary>
        public string SourceName { get { return "QuestSource"; } }

        /// <summary>
        /// Empty body, so calling it changes nothing.
        /// </summary>
        public void Initialize()
        {
        }
    }
}
