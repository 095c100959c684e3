using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ShopItemGroupSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ShopItemGroupID { get; set; }

        public string Name { get; set; }

        public int MinLevel { get; set; }

        public int MaxLevel { get; set; }

        public List<ShopItem> ShopItemList { get; set; }

        public int SourceID { get { return ShopItemGroupID; } set { ShopItemGroupID = value; } }

        public string SourceName { get { return "ShopItemGroupSource"; } }

        public void Initialize()
        {
        }
    }
}
