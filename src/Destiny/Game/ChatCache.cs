/*
 * Eagerly created single instance holding the list of global raid boss invites.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ChatCache
    {
        public static readonly ChatCache Instance = new ChatCache();

        public List<RaidBossInvite> GlobalRaidBossInviteList = new List<RaidBossInvite>();
    }
}
