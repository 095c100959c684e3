/*
 * Holds a smithy's configuration: identity, name and text, shop refresh time and cost, shop group
 * IDs, reserve items and queue configs. List properties start null.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SmithySource
    {
        public int SourceVersion { get; set; }

        public int SmithyID { get; set; }

        public string Name { get; set; }

        public int ShopRefreshTime { get; set; }

        public int ShopRefreshCost { get; set; }

        public List<TagText> TextList { get; set; }

        public List<int> ShopGroupList { get; set; }

        public List<ReserveItem> ReserveItemList { get; set; }

        public List<SystemQueueConfig> QueueList { get; set; }
    }
}
