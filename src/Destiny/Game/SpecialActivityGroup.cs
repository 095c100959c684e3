/*
 * Pairs a group number with a reward ID and a rank size.
 */
namespace Destiny.Game
{
    public class SpecialActivityGroup
    {
        public int Group { get; set; }

        public int RewardID { get; set; }

        public int RankSize { get; set; }
    }
}
