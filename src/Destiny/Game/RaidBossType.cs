/*
 * Raid boss kinds: Single, Guild or Activity, None being 0.
 */
using System;

namespace Destiny.Game
{
    public enum RaidBossType
    {
        None = 0,
        Single = 1,
        Guild = 2,//公会Boss
        Activity = 3,//活动（坍缩塔）Boss
    }
}
