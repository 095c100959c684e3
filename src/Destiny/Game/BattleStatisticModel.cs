/*
 * Maps each gamer ID string to that gamer's statistics group.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatisticModel
    {
        public Dictionary<string, BattleStatisticGroup> DictGamerToGroup = new Dictionary<string, BattleStatisticGroup>();
    }
}
