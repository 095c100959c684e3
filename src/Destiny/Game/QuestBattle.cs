/*
 * Pairs a quest ID with a list of integer battle IDs.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class QuestBattle
    {
        public int QuestID { get; set; }

        public List<int> BattleList { get; set; }
    }
}
