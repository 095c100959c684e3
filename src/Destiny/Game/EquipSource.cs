/*
 * Configuration row for an equipment item: identity, tag texts and icon, required basic roles,
 * base and growth attribute lists by rank, maximum star, slot position, equip type, rarity type
 * and the items for raising stars.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class EquipSource
    {
        public int SourceVersion { get; set; }

        public int EquipID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<int> RequireBasicRoleList { get; set; }

        public List<RankAttributeValue> BaseAttributeList { get; set; }

        public List<RankAttributeValue> GrowthAttributeList { get; set; }

        public int MaxStar { get; set; }

        public EquipBasicPosition EquipBasicPosition { get; set; }

        public EquipType EquipType { get; set; }

        public string Icon { get; set; }

        public List<ItemReward> StarUpMaterialItemList { get; set; }

        public EquipRarityType RarityType { get; set; }
    }
}
