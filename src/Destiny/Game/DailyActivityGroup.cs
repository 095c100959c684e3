/*
 * A group number with its reward ID, required level and reward experience.
 */
namespace Destiny.Game
{
    public class DailyActivityGroup
    {
        public int Group { get; set; }

        public int RewardID { get; set; }

        public int RequireLevel { get; set; }

        public int RewardExp { get; set; }
    }
}
