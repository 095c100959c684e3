/*
 * An AttributeType with flat and percentage double values, an integer Flag and a Rank.
 */
namespace Destiny.Game
{
    public class RankAttributeValue
    {
        public AttributeType Type { get; set; }

        public double Value { get; set; }

        public double PercentageValue { get; set; }

        public int Flag { get; set; }

        public int Rank { get; set; }
    }
}
