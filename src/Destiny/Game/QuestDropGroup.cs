/*
 * Pairs a drop group ID with a required quest ID.
 */
namespace Destiny.Game
{
    public class QuestDropGroup
    {
        public int DropGroupID { get; set; }

        public int RequireQuestID { get; set; }
    }
}
