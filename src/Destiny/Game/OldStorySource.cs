using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class OldStorySource : ISource
    {
        public int SourceVersion { get; set; }

        public int StoryID { get; set; }

        public string Name { get; set; }

        public List<StoryMap> MapList { get; set; }

        public List<StoryUnit> UnitList { get; set; }

        public List<string> ModelList { get; set; }

        public int SourceID { get { return StoryID; } set { StoryID = value; } }

        public string SourceName { get { return "OldStorySource"; } }

        public void Initialize()
        {
        }
    }
}
