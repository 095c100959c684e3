/*
 * Player profile: identity strings, level, fighting, creation time and nested VIP, social, raid
 * boss and ranking data. It also keeps lists of heroes, copy and campaign history, quests,
 * rewarded quest IDs, technologies and daily activity buffs. Every list and nested object is
 * created with the instance, so a new Gamer has empty collections rather than nulls, while its
 * strings start null.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Game
{
    public class Gamer
    {
        public string GamerID;

        public string GamerName;

        public string UserName;

        public int Level;

        public int Fighting;

        public DateTime CreatedTime;

        public VIPData VIPData = new VIPData();

        public bool HasCreated { get; set; }

        public List<Hero> HeroList { get; set; } = new List<Hero>();

        public List<CopyHistory> CopyHistoryList { get; set; } = new List<CopyHistory>();

        public List<CampaignHistory> CampaignHistoryList { get; set; } = new List<CampaignHistory>();

        public List<QuestProgress> QuestList { get; set; } = new List<QuestProgress>();

        public List<int> RewardedQuestList { get; set; } = new List<int>();

        public List<int> TechnologyList { get; set; } = new List<int>();

        public List<DailyActivityBuff> DailyActivityBuffList { get; set; } = new List<DailyActivityBuff>();

        public string UniqueCode;

        public string InviteCode;

        public int InviteNumber;

        public SocialData SocialData = new SocialData();

        public RaidBossData RaidBossData = new RaidBossData();

        public RankingMatchData RankingMatchData = new RankingMatchData();
    }
}
