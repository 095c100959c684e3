/*
 * Kinds of guild message, from membership and setting changes to chat, guild point, guild war and
 * raid boss events.
 */
namespace Destiny.Game
{
    public enum GuildMessageType
    {
        /// <summary>
        /// System is 0, so an unset message type reads as System.
        /// </summary>
        System = 0,
        MemberJoin = 1,
        MemberLeave = 2,
        LeaderChange = 3,
        AnnouncementChange = 4,
        TitleChange = 5,
        Want = 6,
        Chat = 7,
        ApplyStatusChange = 8,
        LevelUp = 9,
        TreasuremapDonate = 10,
        GuildPointAutoChangeRenew = 11,
        GuildPointAttackWin = 12,
        GuildPointDefenceLose = 13,
        BattleReplay = 14,
        GuildWarBattle = 15,
        GuildWarFinal = 16,
        GuildWarCoupleSet = 17,
        /// <summary>
        /// The three raid boss events sit together at 18 to 20, the highest values.
        /// </summary>
        GuildRaidBossOpen = 18,
        GuildRaidBossKilled = 19,
        GuildRaidBossExpired = 20,
    }
}
