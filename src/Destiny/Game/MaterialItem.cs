/*
 * Triple of an item ID, a count and a GameValueType, reused by many config lists.
 */
namespace Destiny.Game
{
    public class MaterialItem
    {
        public int ItemID { get; set; }

        public int Number { get; set; }

        public GameValueType ValueType { get; set; }
    }
}
