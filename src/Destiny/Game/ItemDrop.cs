/*
 * Drop-table entry holding item and group IDs, a MinNumber to MaxNumber quantity range, a chance
 * with a modifier, and a Var string.
 */
namespace Destiny.Game
{
    public class ItemDrop
    {
        public int ItemID { get; set; }

        public int ItemDropGroupID { get; set; }

        public int MinNumber { get; set; }

        public int MaxNumber { get; set; }

        public int Chance { get; set; }

        public string Var { get; set; }

        public int ChanceModifier { get; set; }
    }
}
