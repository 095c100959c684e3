/*
 * Holds a battle's chosen-dialogue ID list and its map data list.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleSource
    {
        public List<int> ChooseDialogueList { get; set; }

        public List<BattleMapData> BattleMapList;
    }
}
