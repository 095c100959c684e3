/*
 * Describes one reward entry: an hour, an item ID, minimum and maximum fighting and count, and an
 * integer chance.
 */
namespace Destiny.Game
{
    public class TreasuremapRewardConfig
    {
        public int Hour { get; set; }

        public int ItemID { get; set; }

        public int MinFighting { get; set; }

        public int MaxFighting { get; set; }

        public int MinNum { get; set; }

        public int MaxNum { get; set; }

        public int Chance { get; set; }
    }
}
