/*
 * Pairs a stone ID and level with an integer Chance.
 */
namespace Destiny.Game
{
    public class RandomStone
    {
        public int StoneID { get; set; }

        public int Chance { get; set; }

        public int Level { get; set; }
    }
}
