/*
 * Pairs an integer chance with a fighting value for one boss entry.
 */
namespace Destiny.Game
{
    public class TreasuremapBoss
    {
        public int Chance { get; set; }

        public int Fighting { get; set; }
    }
}
