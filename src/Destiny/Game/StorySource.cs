/*
 * Holds a story's configuration: ID, name, StoryExID, text, a battle ID and the ordered list of
 * Step entries.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class StorySource
    {
        public int SourceVersion { get; set; }

        public int StoryID { get; set; }

        public string Name { get; set; }

        public int StoryExID { get; set; }

        public List<TagText> TextList { get; set; }

        public int BattleID { get; set; }

        public List<Step> StepList { get; set; }
    }
}
