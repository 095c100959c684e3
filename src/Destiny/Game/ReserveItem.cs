/*
 * Data record for one item: Duration, cost as GameValueType plus value, drop group, use count, and
 * special and fast-forbidden flags.
 */
namespace Destiny.Game
{
    public class ReserveItem
    {
        public int ItemID { get; set; }

        public int Duration { get; set; }

        public GameValueType CostType { get; set; }

        public int CostValue { get; set; }

        public int DropGroupID { get; set; }

        public bool IsSpecial { get; set; }

        public int UseNumber { get; set; }

        public bool ForbidFast { get; set; }
    }
}
