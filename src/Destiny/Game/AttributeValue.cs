namespace Destiny.Game
{
    public class AttributeValue
    {
        public AttributeType Type { get; set; }

        public double Value { get; set; }

        public double PercentageValue { get; set; }

        public int Flag { get; set; }
    }
}
