/*
 * One guard path node holding a tag, a list of battle IDs and an integer time.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class NPCGuardNode
    {
        public string Tag { get; set; }

        public List<int> BattleList { get; set; }

        public int Time { get; set; }
    }
}
