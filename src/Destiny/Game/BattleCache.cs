namespace Destiny.Game
{
    public class BattleCache
    {
        private static BattleCache instance;

        public static BattleCache GetInstance()
        {
            if (instance == null)
            {
                instance = new BattleCache();
            }
            return instance;
        }

        public string CacheGamerID;

        public int LastCampaignID;

        public BattleType PreBattleType;

        public TownSource TownInfo;

        public bool CreateTeamBefore;

        public bool CreateTeamAfter;

        public int ChooseDialogueIndex;
    }
}
