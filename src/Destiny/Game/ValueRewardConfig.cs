/*
 * Pairs an order and a reward ID with an integer value.
 */
namespace Destiny.Game
{
    public class ValueRewardConfig
    {
        public int Order { get; set; }

        public int RewardID { get; set; }

        public int Value { get; set; }
    }
}
