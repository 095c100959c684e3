/*
 * Versioned data record keyed by RecastID: a target item, MaterialItem inputs, an equip ID, an
 * integer Duration and a banner string.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class RecastSource
    {
        public int SourceVersion { get; set; }

        public int RecastID { get; set; }

        public string Name { get; set; }

        public int TargetItemID { get; set; }

        public List<MaterialItem> MaterialItemList { get; set; }

        public int UseEquipID { get; set; }

        public int Duration { get; set; }

        public string Banner { get; set; }
    }
}
