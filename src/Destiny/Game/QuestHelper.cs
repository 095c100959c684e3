/*
 * Quest checks against LocalCache.Gamer: finding a QuestProgress by quest ID, testing the rewarded
 * list, and combining both with level and prerequisite tests in CanAccept.
 */
using Destiny.Framework;

namespace Destiny.Game
{
    public static class QuestHelper
    {
        public static QuestProgress GetQuest(int questID)
        {
            // Returns the first matching entry, or null when the gamer has none for that ID.
            return LocalCache.Gamer.QuestList.Find(t => t.Data.QuestID == questID);
        }

        public static bool HasRewardedQuest(int questID)
        {
            return LocalCache.Gamer.RewardedQuestList.Contains(questID);
        }

        public static bool CanAccept(QuestSource source)
        {
            // A null source, a quest already in the list or one already rewarded all fail.
            if (source == null || GetQuest(source.QuestID) != null || HasRewardedQuest(source.QuestID))
            {
                return false;
            }
            // An empty RequireQuestList passes TrueForAll, so only the level test remains; level
            // 10 against RequireLevel 10 passes, level 9 fails.
            return LocalCache.Gamer.Level >= source.RequireLevel && source.RequireQuestList.TrueForAll(HasRewardedQuest);
        }
    }
}
