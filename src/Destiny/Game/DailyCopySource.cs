/*
 * Configuration row for a daily copy, close to CopySource but with a level, a DailyCopyType and a
 * list of open week days. It also holds energy cost, root ID, drop list and drop group, enemies,
 * battles, advance fighting and reward values, and it does not implement ISource.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class DailyCopySource
    {
        public int SourceVersion { get; set; }

        public int DailyCopyID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int EnergyCost { get; set; }

        public int RootID { get; set; }

        public int Level { get; set; }

        public List<int> DropItemList { get; set; }

        public int ItemDropGroupID { get; set; }

        public List<CopyEnemy> EnemyList { get; set; }

        public List<int> BattleList { get; set; }

        public int AdvanceFighting { get; set; }

        public List<int> OpenWeekDay { get; set; }

        public DailyCopyType Type { get; set; }

        public List<GameValue> RewardValueList { get; set; }
    }
}
