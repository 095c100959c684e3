/*
 * Pairs a quest ID, held as a string, with a town name quest type.
 */
namespace Destiny.Game
{
    public class TownNameConfig
    {
        public string QuestID { get; set; }

        public TownNameQuestType Type { get; set; }
    }
}
