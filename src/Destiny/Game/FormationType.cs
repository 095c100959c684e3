/*
 * Formation kinds, mostly one per game mode or battle setting, such as arena, MiJing, raid boss
 * and guild point fights.
 */
namespace Destiny.Game
{
    public enum FormationType
    {
        /// <summary>
        /// Values run 0 to 25 without gaps and each is set explicitly, so reordering members keeps
        /// their numbers; Normal, at 0, is what an unset field holds.
        /// </summary>
        Normal = 0,
        Show = 1,
        ArenaDefence = 2,
        Copy = 3,
        ArenaChallenge = 4,
        PVP = 5,
        SecretLand = 6,
        PPVE = 7,
        PVP2v2 = 8,
        Campaign = 9,
        FriendPVP = 10, // 好友PVP
        GuardPrepare = 11, // NPC防守
        Team = 12,
        SingleMiJing = 13,// 单人秘境
        VoidTest = 14,// 虚空试炼
        RankingMatch = 15,
        Wanted = 16,
        VitrualBattle = 17,
        WorldBossMiJing = 18,
        GuildBossMiJing = 19,
        RankingMatchScuffle = 20,
        MultiplyMiJing = 21,
        GuildPointBattle = 22,
        GuildPointDefender = 23,
        SingleRaidBoss = 24,
        GuildRaidBoss = 25,
    }
}
