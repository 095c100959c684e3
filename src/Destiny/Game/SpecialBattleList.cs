/*
 * Pairs a required campaign ID with a battle list kept as one string.
 */
namespace Destiny.Game
{
    public class SpecialBattleList
    {
        public int RequireCampaignID { get; set; }

        public string BattleListStr { get; set; }
    }
}
