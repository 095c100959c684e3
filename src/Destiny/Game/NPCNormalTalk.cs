/*
 * Pairs a quest ID, held as a string, with a quest type.
 */
namespace Destiny.Game
{
    public class NPCNormalTalk
    {
        public string QuestID { get; set; }

        public NPCNormalQuestType Type { get; set; }
    }
}
