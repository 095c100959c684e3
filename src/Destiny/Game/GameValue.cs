/*
 * Pairs a game value type with an integer amount.
 */
namespace Destiny.Game
{
    public class GameValue
    {
        public GameValueType Type { get; set; }

        public int Value { get; set; }
    }
}
