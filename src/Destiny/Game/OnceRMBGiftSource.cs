/*
 * Versioned data record keyed by OnceShopID, holding display texts, two cash fields, ItemReward
 * entries, a ChargeIndex and an icon string.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class OnceRMBGiftSource
    {
        public int SourceVersion { get; set; }

        public int OnceShopID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        /// <summary>
        /// Stored as a float, so fractional amounts fit; Cash2 below has the same type.
        /// </summary>
        public float Cash { get; set; }

        public List<ItemReward> RewardList { get; set; }

        public int ChargeIndex { get; set; }

        public string Icon { get; set; }

        public float Cash2 { get; set; }
    }
}
