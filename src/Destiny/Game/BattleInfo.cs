using System.Collections.Generic;
using Destiny.Net;

namespace Destiny.Game
{
    public class BattleInfo
    {
        public List<BattleGroupInfo> GroupList = new List<BattleGroupInfo>();
        public List<Chest> ChestList = new List<Chest>();
    }
}
