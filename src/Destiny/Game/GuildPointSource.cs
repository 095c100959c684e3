/*
 * Config row keyed by PointID holding a name, tag texts, a level, a town ID, integer prosperity
 * values (initial, max, full) and an initial dominance. Nothing here checks how these values
 * relate to each other.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class GuildPointSource
    {
        public int SourceVersion { get; set; }

        public int PointID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int InitialProsperity { get; set; }

        public int GuildPointLevel { get; set; }

        public int MaxProsperity { get; set; }

        public int TownID { get; set; }

        public int FullProsperity { get; set; }

        public int InitDominance { get; set; }
    }
}
