/*
 * Explore configuration row implementing ISource: SourceID reads and writes ExploreID, SourceName
 * is the fixed string "ExploreSource", Initialize does nothing, and Value is a list of strings.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ExploreSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ExploreID { get; set; }

        public string Name { get; set; }

        public ExploreType Type { get; set; }

        public List<string> Value { get; set; }

        public List<TagText> TextList { get; set; }

        public int SourceID { get { return ExploreID; } set { ExploreID = value; } }

        public string SourceName { get { return "ExploreSource"; } }

        public void Initialize()
        {
        }
    }
}
