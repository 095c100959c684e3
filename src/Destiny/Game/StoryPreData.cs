/*
 * Links a mob ID, unit tag and category to a condition and condition value, with dialogue steps
 * and a server flag.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class StoryPreData
    {
        public int MobID;

        public string UnitTag;

        public FacadeCategoryEnum Category;

        public string Condition;

        public string ConditionValue;

        public bool StoryAfterToServer;

        public List<Step> ListDialogue;
    }
}
