/*
 * Holds a special activity collection's configuration: identity, text, icon and background image,
 * the IDs of its special activities, a shop ID and special shop IDs, and an exchange item ID.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SpecialActivityCollectionSource
    {
        public int SourceVersion { get; set; }

        public int SpecialActivityCollectionID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        public string BackgroudImage { get; set; }

        public List<int> SpecialActivityList { get; set; }

        public int ShopID { get; set; }

        public List<int> SpecialShopList { get; set; }

        public int ExchangeItemID { get; set; }
    }
}
