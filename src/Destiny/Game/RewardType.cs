/*
 * Kinds of reward source, from signing in and arena ranks to full bags, raid bosses and guild war
 * results. The DefaultValue(Unknown) attribute is System.ComponentModel metadata and agrees with
 * the language default, since Unknown is 0.
 */
namespace Destiny.Game
{
    using System.ComponentModel;

    /// <summary>
    /// 奖励的类型
    /// 具体的类型参读数据表
    /// </summary>
    [DefaultValue(Unknown)]
    public enum RewardType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 签到
        /// </summary>
        Sign = 1,

        Arena = 2,

        ArenaRank = 3,

        /// <summary>
        /// From here on no member has an explicit value, so each is one more than the one before:
        /// ArenaKingsRank is 4, FriendGift 5, ArenaBestRank 6; inserting or removing a member
        /// renumbers every member below it.
        /// </summary>
        ArenaKingsRank,

        FriendGift,

        ArenaBestRank,

        TotalSign,

        ChargeRMB,

        MonthVIPCompensate,

        DailyActivePoint,
		
        VoidTestRank,

        MonthVIPDaily,

        GuildWant,

        GuildWantFail,

        NewFiveDaysEnd,
		
        MoJingBagFull,
		
        HireHero,
		
        SetShadowHero,
        
		MiJingReward,
		
        BindMobile,

        LotteryExtra,

        Achievement,

        SDKGift,

        ArenaDailyWin,

        RankingMatchDailyWin,

        MiJingBossReward,
        MiJingBossTicketPayback,

        /// <summary>
        /// 活跃度奖励
        /// </summary>
        DailyActivity,

        MiJingBase,

        Share,

        GuildPointDaily,

        ShareCodeBind,

        ShareCodeBuddyLevelUp,

        ArenaBestKingsRank,

        ItemBagFull,

        ArenaScore,

        MaterialBagFull,

        EquipBagFull,

        EnchantStoneBagFull,

        /// <summary>
        /// Counting on from ArenaRank at 3, HeroBagFull is 40.
        /// </summary>
        HeroBagFull,

        MotleyVarietyCombine,
        RaidBossRank,

        RaidBossActivityKillReward,
        RaidBossGuildKillReward,
        RaidBossActivityRankReward,
        /// <summary>
        /// GuildWarBattleWin is 46, so the four guild war results take 46 to 49, the highest
        /// values.
        /// </summary>
        GuildWarBattleWin,
        GuildWarBattleLose,
        GuildWarFinalWin,
        GuildWarFinalLose,
    }
}
