using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MijingZoneSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<MiJingZoneData> MiJingZoneDataList { get; set; }

        public int Order { get; set; }

        public int SourceID { get { return ID; } set { ID = value; } }

        public string SourceName { get { return "MijingZoneSource"; } }

        public void Initialize()
        {
        }
    }
}
