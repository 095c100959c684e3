/*
 * One enemy entry: mob ID, elite type, level and rarity.
 */
namespace Destiny.Game
{
    public class CopyEnemy
    {
        public int MobID { get; set; }

        public EliteType EliteType { get; set; }

        public int Level { get; set; }

        public Rarity Rarity { get; set; }
    }
}
