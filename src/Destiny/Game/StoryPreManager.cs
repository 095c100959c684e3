/*
 * Keeps one shared list of StoryPreData and returns the first entry matching mob, tag, category
 * and condition whose condition also passes.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public static class StoryPreManager
    {
        public static List<StoryPreData> ListStoryPreData = new List<StoryPreData>();

        public static StoryPreData GetStoryPreDataByCondition(int mobID, string unitTag, FacadeCategoryEnum category, string condition)
        {
            // Returns null when none matches; && short-circuits, so ConditionManager runs only
            // after the field matches.
            return ListStoryPreData.Find(t => t.MobID == mobID && t.UnitTag == unitTag && t.Category == category
                && t.Condition == condition && ConditionManager.CheckCondition(t.Condition, t.ConditionValue, true, false));
        }
    }
}
