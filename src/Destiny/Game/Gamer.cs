namespace Destiny.Game
{
    public class Gamer
    {
        public string GamerName;

        public string UniqueCode;

        public string InviteCode;

        public int InviteNumber;

        public SocialData SocialData = new SocialData();

        public RaidBossData RaidBossData = new RaidBossData();

        public RankingMatchData RankingMatchData = new RankingMatchData();
    }
}
