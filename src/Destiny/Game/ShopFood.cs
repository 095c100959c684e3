/*
 * One food entry: item, chance, number, a MinLevel-to-MaxLevel range and a cost as GameValueType
 * plus value; RecipeSource lists these.
 */
namespace Destiny.Game
{
    public class ShopFood
    {
        public int ItemID { get; set; }

        public int Chance { get; set; }

        public int Number { get; set; }

        public int MinLevel { get; set; }

        public int MaxLevel { get; set; }

        public GameValueType CostType { get; set; }

        public int CostValue { get; set; }
    }
}
