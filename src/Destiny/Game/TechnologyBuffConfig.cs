/*
 * Pairs a technology buff type with an integer value.
 */
namespace Destiny.Game
{
    public class TechnologyBuffConfig
    {
        public TechnologyBuffType Type { get; set; }

        public int Value { get; set; }
    }
}
