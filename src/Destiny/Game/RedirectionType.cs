/*
 * Destinations a redirect can point to, such as campaign, copies, shops, quests, lottery, arena,
 * MiJing UI, raid boss and hero decompose screens.
 */
namespace Destiny.Game
{
    public enum RedirectionType
    {
        /// <summary>
        /// None is 0, so an unset redirect reads as None.
        /// </summary>
        None = 0,
        Campaign = 1,
        Copy = 2,
        Dungeons = 3,
        /// <summary>
        /// No member is 4: values jump from Dungeons at 3 to Achievement at 5.
        /// </summary>
        Achievement = 5,
        ArenaShop = 6,
        Shop = 7,
        AcademyShop = 8,
        Acitivity = 9,
        Quest = 10,
        EquipDecompose = 11,
        AdventureHotel = 12,
        Lottery = 13,
        Arena = 14,
        MiJingUI = 15,
        Canteen = 16,
        EquipRefine = 17,
        BuyEnergy = 18,
        BuyMoney = 19,

        /// <summary>
        /// 装备强化
        /// </summary>
        EquipForge = 20,
        Treasuremap = 21,
        VoidTestShop = 22,

        /// <summary>
        /// 签到
        /// </summary>
        TotalSign = 23,

        /// <summary>
        /// 新人奖励
        /// </summary>
        NoviceReward = 24,

        PrestigeShop = 25,
        DailyQuest = 26,
        TreasuremapBox = 27,
        PrestigeReward = 28,

        /// <summary>
        /// 铁匠铺炼矿
        /// </summary>
        SmithyOre = 29,
        GainGod = 30,
        DramaQuest = 31,
        DramaBranchQuest = 32,
        ReputatioinNPC = 33,
        WorldQuest = 34,

        /// <summary>
        /// 冒险指南
        /// </summary>
        AdventureGuide = 35,

        /// <summary>
        /// 排位系统
        /// </summary>
        RankingGame = 36,

        /// <summary>
        /// 稀世狩猎场
        /// </summary>
        Wanted = 37,
        SpecialShop = 38,
        /// <summary>
        /// 冒险指南积分记录界面
        /// </summary>
        AdventurePoint = 39,
        ThemeActivityShop = 40,
        CopyTreasure = 41,

        EquipReform = 42,

        HeroUnlock = 43,//解锁英雄

        /// <summary>
        /// 通过CDKey领取礼包
        /// </summary>
        ExchangeCDKey = 44,

        Fashion = 45,

        SpecialActivity = 46,

        TestReward = 47,

        GuildPointBattle = 48,  

        ThemeActivity = 49,

        VoidTest = 50,
        /// <summary>
        /// Explicit values run without further gaps from ArenaShop at 6 up to FirstCharge at 52.
        /// </summary>
        Gruop = 51,
        FirstCharge = 52,

        /// <summary>
        /// No explicit value, so it is one more than FirstCharge: 53; GameLevelUp is 54 and
        /// HeroDecompose 55, and a member inserted above them would shift all three.
        /// </summary>
        RaidBoss,

        GameLevelUp,

        HeroDecompose
    }
}
