/*
 * Holds one town's configuration as settable properties with no logic: identity, zone and map icon
 * and position tag, entry requirements on level, campaign, quest, fighting and ongoing quests,
 * events, wanted board, safe area, major city and quartermaster flags, town type and copy chapter,
 * text and building appearances, active, event and final quests with drama quest rewards, boss and
 * investigate campaign IDs, guide copy and dungeon lists, lock spans, name configs, open zone and
 * order. Every list property starts null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class TownSource
    {
        public int SourceVersion { get; set; }

        public int TownID { get; set; }

        public string Name { get; set; }

        public List<int> BattleList { get; set; }

        public int ZoneID { get; set; }

        public string MapIcon { get; set; }

        public string MapPosTag { get; set; }

        public int RequireLevel { get; set; }

        public int RequireCampaignID { get; set; }

        public int RequireCompleteOrHasQuestID { get; set; }

        public int RequireFighting { get; set; }

        public List<TownEvent> EventList { get; set; }

        public bool HasWantedBoard { get; set; }

        public List<int> RequireOnGoingQuestList { get; set; }

        public TownType Type { get; set; }

        public int CopyChapterID { get; set; }

        public List<TagText> TextList { get; set; }

        public List<BuildingAppearance> BuildingAppearanceList { get; set; }

        public int ActiveQuestID { get; set; }

        public List<int> EventQuestList { get; set; }

        public int BossCampaignID { get; set; }

        public string BossIcon { get; set; }

        public int FinalQuestID { get; set; }

        public List<TownDramaQuestReward> QuestRewardList { get; set; }

        public bool IsSafeArea { get; set; }

        public int InvestigateCampaignID { get; set; }

        public bool IsMajorCity { get; set; }

        public List<int> GuideCopyList { get; set; }

        public List<int> GuideDungeonList { get; set; }

        public List<TownLockSpan> TownLockSpanList { get; set; }

        public List<TownNameConfig> TownNameConfigList { get; set; }

        public int OpenZoneID { get; set; }

        /// <summary>
        /// OpenZonePosition is a plain string rather than a vector; nothing here parses it.
        /// </summary>
        public string OpenZonePosition { get; set; }

        public int Order { get; set; }

        public bool HasQuartermaster { get; set; }
    }
}
