/*
 * Holds a lock ID, an unlock quest ID and a lock condition.
 */
namespace Destiny.Game
{
    public class TownLockSpan
    {
        public int LockID { get; set; }

        public int UnLockQuestID { get; set; }

        public ConditionEnum LockCondition { get; set; }
    }
}
