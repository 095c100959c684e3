/*
 * MiJing play modes: Single, GuildBoss, Multiple or SingleActivity, with None at 0.
 */
using System;

namespace Destiny.Game
{
    public enum MiJingMode
    {
        None = 0,
        Single = 1,
        GuildBoss = 2,
        Multiple = 3,
        SingleActivity = 4,
    }
}
