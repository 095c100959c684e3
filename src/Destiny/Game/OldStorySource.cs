/*
 * Versioned data record for one story ID: a name plus lists of StoryMap, StoryUnit and plain
 * string model entries.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class OldStorySource
    {
        public int SourceVersion { get; set; }

        public int StoryID { get; set; }

        public string Name { get; set; }

        public List<StoryMap> MapList { get; set; }

        public List<StoryUnit> UnitList { get; set; }

        public List<string> ModelList { get; set; }
    }
}
