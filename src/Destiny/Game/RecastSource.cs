using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RecastSource : ISource
    {
        public int SourceVersion { get; set; }

        public int RecastID { get; set; }

        public string Name { get; set; }

        public int TargetItemID { get; set; }

        public List<MaterialItem> MaterialItemList { get; set; }

        public int UseEquipID { get; set; }

        public int Duration { get; set; }

        public string Banner { get; set; }

        public int SourceID { get { return RecastID; } set { RecastID = value; } }

        public string SourceName { get { return "RecastSource"; } }

        public void Initialize()
        {
        }
    }
}
