/*
 * Copy configuration row implementing ISource: SourceID reads and writes CopyID, SourceName is the
 * fixed string "CopySource", and Initialize does nothing. It holds energy cost and required copy,
 * enemies, battles and quest battles, a root ID, display mob and scale, order, advance fighting,
 * and rewards through drop lists, values, reputation and first-win items.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class CopySource : ISource
    {
        public int SourceVersion { get; set; }

        public int CopyID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }

        public int EnergyCost { get; set; }

        public int RequireCopyID { get; set; }

        public List<int> DropItemList { get; set; }

        public int ItemDropGroupID { get; set; }

        public List<CopyEnemy> EnemyList { get; set; }

        public List<GameValue> RewardValueList { get; set; }

        public List<int> BattleList { get; set; }

        public int RewardReputationID { get; set; }

        public int RewardReputationValue { get; set; }

        public CopyType Type { get; set; }

        public List<ItemReward> FirstWinRewardList { get; set; }

        public int RootID { get; set; }

        public List<QuestBattle> QuestBattleList { get; set; }

        public int DisplayEnemyMobID { get; set; }

        public int DisplayEnemyScale { get; set; }

        public int Order { get; set; }

        public int AdvanceFighting { get; set; }

        /// <summary>
        /// Alias only: writing SourceID changes CopyID itself, the same key CopyData uses to fetch
        /// this row.
        /// </summary>
        public int SourceID { get { return CopyID; } set { CopyID = value; } }

        public string SourceName { get { return "CopySource"; } }

        public void Initialize()
        {
        }
    }
}
