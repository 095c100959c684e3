/*
 * MiJing config row keyed by MiJingID. It holds required items, time, member, daily-times and
 * energy limits, open weekdays, integer room IDs, an icon, music and an order.
 * Difficulty-dependent values come as lists: DifficultyRequireInt lists for levels, ratios,
 * fighting, key counts and pick-card values, and lists of records carrying a DifficultyLevel for
 * rewards, shown items and enemies.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MiJingSource
    {
        public int SourceVersion { get; set; }

        public int MiJingID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int RootID { get; set; }

        public List<MaterialItem> RequireItemList { get; set; }

        public int TimeLimit { get; set; }

        public int MemberNumber { get; set; }

        public List<int> RoomList { get; set; }

        public int DailyMaxTimes { get; set; }

        public int EnergyCost { get; set; }

        public List<int> OpenWeekDay { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// MiJingReward, MiJingShowMaterialItem and MiJingEnemy entries carry their own
        /// DifficultyLevel, unlike the DifficultyRequireInt lists.
        /// </summary>
        public List<MiJingReward> RewardList { get; set; }

        public int MusicID { get; set; }

        public List<DifficultyRequireInt> RequireLevel { get; set; }

        public List<MiJingShowMaterialItem> ShowItemList { get; set; }

        public List<MiJingEnemy> EnemyList { get; set; }

        public List<DifficultyRequireInt> HPRatio { get; set; }

        public List<DifficultyRequireInt> AttackRatio { get; set; }

        public List<DifficultyRequireInt> AdvanceFighting { get; set; }

        public MiJingType CalculateType { get; set; }

        public int Order { get; set; }

        public MiJingMode Mode { get; set; }

        public List<DifficultyRequireInt> RequireKeyNumber { get; set; }

        public List<DifficultyRequireInt> PickCardDropGroup { get; set; }

        public List<DifficultyRequireInt> FreePickCardRequireTime { get; set; }
    }
}
