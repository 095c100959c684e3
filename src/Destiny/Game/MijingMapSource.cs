/*
 * Map config row keyed by MapID. It holds a path, and a start position, boundary and map position
 * kept as strings, plus unit and ornament lists. This class does not parse the strings.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MijingMapSource
    {
        public int SourceVersion { get; set; }

        public int MapID { get; set; }

        public string Name { get; set; }

        public string MapPath { get; set; }

        public string StartPos { get; set; }

        public string Boundary { get; set; }

        public List<MijingUnitConfig> UnitList { get; set; }

        public List<MijingOrnamentConfig> OrnamentList { get; set; }

        public string MapPos { get; set; }
    }
}
