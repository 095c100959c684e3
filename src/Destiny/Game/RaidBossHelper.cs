/*
 * Static helpers over RaidBossData: merging a boss display into a list by UniqueID, passing shop
 * history to CollectionHelper.Renew, and picking a gamer's challenge record for a RaidBossType.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public static class RaidBossHelper
    {
        // Merges the display into the cached one of the same boss and returns the cached object.
        public static RaidBossDisplay RenewRaidBossDisplay(List<RaidBossDisplay> list, RaidBossDisplay display)
        {
            // Matches on UniqueID only; if the list holds duplicates, the first one wins.
            RaidBossDisplay cached = list.Find(d => d.UniqueID == display.UniqueID);
            if (cached == null)
            {
                // An uncached boss is added as the given object itself, so later merges update
                // that same instance.
                list.Add(display);
                return display;
            }
            // Copying field by field keeps the cached reference unchanged for anyone holding it;
            // UniqueID is left alone because it already matched.
            cached.Type = display.Type;
            cached.ExpiredTime = display.ExpiredTime;
            cached.RaidBossID = display.RaidBossID;
            cached.CurrentRaidBossChallengeLadder = display.CurrentRaidBossChallengeLadder;
            return cached;
        }

        public static void RenewRaidShopHistoryList(RaidBossData data, RaidBossShopBuyHistory history)
        {
            CollectionHelper.Renew(data.RaidShopHistoryList, history);
        }

        public static GamerRaidBossChallengeRecord GetRaidBossChallengeRecord(Gamer gamer, RaidBossType type)
        {
            switch (type)
            {
                case RaidBossType.Single:
                    return gamer.RaidBossData.SingleChallengeRecord;
                case RaidBossType.Guild:
                    return gamer.RaidBossData.GuildChallengeRecord;
                case RaidBossType.Activity:
                    return gamer.RaidBossData.ActivityChallengeRecord;
            }
            // Any other RaidBossType value ends here, so callers must handle a null record.
            return null;
        }
    }
}
