/*
 * Row for one Position, with a required quest ID, an unlock stone ID and a required StoneGearType.
 */
namespace Destiny.Game
{
    public class PetStoneData
    {
        public int Position { get; set; }

        public int RequireQuestID { get; set; }

        public int UnlockStoneID { get; set; }

        public StoneGearType RequireGearType { get; set; }
    }
}
