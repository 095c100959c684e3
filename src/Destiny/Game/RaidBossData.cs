/*
 * Holds a gamer's raid boss state: lists of created, joined, current, invite and simple boss
 * entries, daily join counters for single, guild and activity bosses, three challenge records,
 * shop state with purchase history, score fields and next-time stamps. RaidBossHelper picks a
 * challenge record by RaidBossType and merges shop history into RaidShopHistoryList.
 */
using System;
using System.Collections.Generic;

namespace Destiny.Game
{
    public class RaidBossData
    {
        /// <summary>
        /// Every list field starts empty rather than null, so callers can add or search without
        /// creating it first.
        /// </summary>
        public List<BossCreateRecord> ListMyCreatedBossList = new List<BossCreateRecord>();

        public List<Guid> JoinOrCreateBossList = new List<Guid>();

        public List<RaidBossDisplay> ListCurrentRaidBoss = new List<RaidBossDisplay>();

        public List<RaidBossInvite> InviteList = new List<RaidBossInvite>();

        public List<RaidBossSimpleDisplay> ListSimpleBossDisplay = new List<RaidBossSimpleDisplay>();

        public List<RaidBossInvite_UI> InvitePlayerList = new List<RaidBossInvite_UI>();

        public int DailyJoinSingleBossTimes;

        public int DailyJoinGuildBossTimes;

        public int DailyJoinActivityBossTimes;

        public RaidBossActivity ActivityRadiBoss;

        /// <summary>
        /// Held as a DateTime value, so before assignment it is DateTime.MinValue.
        /// </summary>
        public DateTime NextGlobalInviteTime;

        public GamerRaidBossChallengeRecord SingleChallengeRecord;

        public GamerRaidBossChallengeRecord ActivityChallengeRecord;

        public GamerRaidBossChallengeRecord GuildChallengeRecord;

        public RaidBossShop CurrentRaidShop;

        public List<RaidBossShopBuyHistory> RaidShopHistoryList = new List<RaidBossShopBuyHistory>();

        public int RaidBossScore;

        public int RaidBossScoreLadder;

        public DateTime RaidBossNextClearTime;
    }
}
