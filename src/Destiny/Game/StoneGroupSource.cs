/*
 * Holds a named stone group: its ID and its list of RandomStone entries.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class StoneGroupSource
    {
        public int SourceVersion { get; set; }

        public int StoneGroupID { get; set; }

        public string Name { get; set; }

        public List<RandomStone> StoneList { get; set; }
    }
}
