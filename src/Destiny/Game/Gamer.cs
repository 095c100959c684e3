using System.Collections.Generic;

namespace Destiny.Game
{
    public class Gamer
    {
        public int Level { get; set; }

        public bool HasCreated { get; set; }

        public List<Hero> HeroList { get; set; } = new List<Hero>();

        public List<CopyHistory> CopyHistoryList { get; set; } = new List<CopyHistory>();

        public List<CampaignHistory> CampaignHistoryList { get; set; } = new List<CampaignHistory>();

        public List<QuestProgress> QuestList { get; set; } = new List<QuestProgress>();

        public List<int> RewardedQuestList { get; set; } = new List<int>();

        public List<int> TechnologyList { get; set; } = new List<int>();

        public List<DailyActivityBuff> DailyActivityBuffList { get; set; } = new List<DailyActivityBuff>();
    }
}
