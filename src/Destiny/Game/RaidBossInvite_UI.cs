/*
 * Links a gamer ID and a boss unique ID with a NextInviteTime timestamp.
 */
using System;

namespace Destiny.Game
{
    public class RaidBossInvite_UI
    {
        public Guid GamerID { get; set; }

        public Guid BossUniqueID { get; set; }

        public DateTime NextInviteTime { get; set; }
    }
}
