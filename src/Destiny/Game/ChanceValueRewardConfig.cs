/*
 * Reward entry: an item ID or game value type, a number and an integer chance.
 */
namespace Destiny.Game
{
    public class ChanceValueRewardConfig
    {
        public int ItemID { get; set; }

        public int Number { get; set; }

        public GameValueType ValueType { get; set; }

        public int Chance { get; set; }
    }
}
