/*
 * Ties a reward ID to a required star count and a copy type.
 */
namespace Destiny.Game
{
    public class ChapterStarReward
    {
        public int RequireStar { get; set; }

        public int RewardID { get; set; }

        public CopyType CopyType { get; set; }
    }
}
