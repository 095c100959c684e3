/*
 * A GameValueType with an integer Value and a double Ratio.
 */
namespace Destiny.Game
{
    public class RatioGameValue
    {
        public GameValueType Type { get; set; }

        public int Value { get; set; }

        public double Ratio { get; set; }
    }
}
