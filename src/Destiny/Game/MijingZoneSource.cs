/*
 * Zone config row keyed by ID with a name, an icon, an order and a list of MiJingZoneData map
 * placements.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MijingZoneSource
    {
        public int SourceVersion { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<MiJingZoneData> MiJingZoneDataList { get; set; }

        public int Order { get; set; }
    }
}
