using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class BattleSource : ISource
    {
        public int SourceVersion { get; set; }

        public int BattleID { get; set; }

        public List<int> ChooseDialogueList { get; set; }

        public List<BattleMapData> BattleMapList;

        public int SourceID { get { return BattleID; } set { BattleID = value; } }

        public string SourceName { get { return "BattleSource"; } }

        public void Initialize()
        {
        }
    }
}
