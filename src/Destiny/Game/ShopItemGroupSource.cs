/*
 * Versioned data record grouping ShopItem entries under an ID, with a group MinLevel-to-MaxLevel
 * range beside each item's own range.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ShopItemGroupSource
    {
        public int SourceVersion { get; set; }

        public int ShopItemGroupID { get; set; }

        public string Name { get; set; }

        public int MinLevel { get; set; }

        public int MaxLevel { get; set; }

        public List<ShopItem> ShopItemList { get; set; }
    }
}
