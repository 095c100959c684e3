/*
 * Holds one shop's configuration as settable properties with no logic of its own: identity, name
 * and text, level and VIP requirements, the items for sale, display and shop type, refresh
 * settings and costs, timing values, icon, dialogs, unlock quest and buy rewards. Every list
 * property starts null until it is assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ShopSource
    {
        public int SourceVersion { get; set; }

        public int ShopID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int RequireLevel { get; set; }

        public int RequireVIPLevel { get; set; }

        public List<ShopItem> SaleList { get; set; }

        public ShopDisplayType DisplayType { get; set; }

        public double RefreshFactor { get; set; }

        public ShopRefreshType RefreshType { get; set; }

        public GameValueType RefreshCostType { get; set; }

        public List<int> RefreshCostValueList { get; set; }

        public int RefreshInterval { get; set; }

        public int StartTime { get; set; }

        public int EndTime { get; set; }

        public int Duration { get; set; }

        public List<int> RefreshTimeList { get; set; }

        public string Icon { get; set; }

        public List<ShopDialog> DialogList { get; set; }

        public int SaleNumber { get; set; }

        public ShopType Type { get; set; }

        public int UnlockQuestID { get; set; }

        public int RefreshTimes { get; set; }

        public int InitialiBuyNum { get; set; }

        public List<ItemReward> AllBuyRewardList { get; set; }

        /// <summary>
        /// StartDate and EndDate are strings, unlike the integer StartTime and EndTime, and nothing
        /// here parses them.
        /// </summary>
        public string StartDate { get; set; }

        public string EndDate { get; set; }
    }
}
