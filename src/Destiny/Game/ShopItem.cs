/*
 * One shop entry: item, cost type, value and cost item, chance, refresh index, number and stack, a
 * level range, drop group, and requirements on reputation, ranking match group and guild level.
 */
namespace Destiny.Game
{
    public class ShopItem
    {
        public int ItemID { get; set; }

        public GameValueType CostType { get; set; }

        public int CostValue { get; set; }

        public int Chance { get; set; }

        public int RefreshIndex { get; set; }

        public int Number { get; set; }

        public int MinLevel { get; set; }

        public int MaxLevel { get; set; }

        public int DropGroupID { get; set; }

        public int ReputationID { get; set; }

        public int ReputationLevel { get; set; }

        public int Stack { get; set; }

        public int RequireRankingMatchGroup { get; set; }

        public int RequireGuildLevel { get; set; }

        public int CostItemID { get; set; }

        /// <summary>
        /// StartTime and EndTime are raw strings here, unlike the integer times in QuestSource;
        /// parsing falls to whatever reads them.
        /// </summary>
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public int PayOffRatio { get; set; }
    }
}
