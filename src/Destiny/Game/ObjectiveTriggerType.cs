namespace Destiny.Game
{
    using System.ComponentModel;

    /// <summary>
    /// 条目完成条件枚举
    /// </summary>
    [DefaultValue(Unknown)]
    public enum ObjectiveTriggerType
    {
        /// <summary>
        /// Every value is explicit, and each feature takes its own block of ten. Moving a member in
        /// the source never changes its number, but renumbering one changes what any stored value
        /// means. Some numbers are unused, such as 3 and 145. Declaration order does not always
        /// follow value order: WantedFinishNoDestiny 364 is declared before WantedFinishLimitHero
        /// 363. DefaultValue is metadata only; default(ObjectiveTriggerType) is Unknown because
        /// Unknown is 0.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 大师等级提升（所有提升都会计算，包括等级死亡后提升的等级）
        /// </summary>
        GamerLevelUp = 1,

        /// <summary>
        /// 达到大师等级
        /// </summary>
        GamerLevelUp_Level = 2,

        /// <summary>
        /// 获得金币
        /// </summary>
        GainMoney = 4,

        /// <summary>
        /// 获得钻石
        /// </summary>
        GainRMB = 5,

        /// <summary>
        /// 购买金币
        /// </summary>
        BuyMoney = 6,

        /// <summary>
        /// 充值钻石
        /// </summary>
        ChargeRMB = 7,

        /// <summary>
        /// 累计充值钻石
        /// </summary>
        TotalChargedRMB = 8,

        /// <summary>
        /// 消费钻石
        /// </summary>
        UseRMB = 9,

        /// <summary>
        /// 累计消费钻石
        /// </summary>
        TotalUseRMB = 10,

        /// <summary>
        /// 累计获得金币
        /// </summary>
        TotalGainMoney = 11,

        /// <summary>
        /// 每日充值钻石
        /// </summary>
        DailyCharge = 12,

        /// <summary>
        /// 每日累计首冲
        /// </summary>
        DailyTotalCharge = 13,

        /// <summary>
        /// 每日累计完成首冲
        /// </summary>
        DailyTotalChargerFinish = 14,

        /// <summary>
        /// 每日登录
        /// </summary>
        DailyNormalLogin = 15,

        /// <summary>
        /// 购买能量
        /// </summary>
        BuyEnergy = 16,

        /// <summary>
        /// 每日首充
        /// </summary>
        ActivityChargeAny = 17,

        /// <summary>
        /// 战斗可以领取奖励翻倍的次数
        /// </summary>
        GetOnlineReward = 18,

        /// <summary>
        /// This is the last of the 1 to 19 block; campaign triggers start at 20.
        /// </summary>
        PayMoney = 19,

        /// <summary>
        /// 完成战斗
        /// </summary>
        CompleteCampaign = 20,

        /// <summary>
        /// 通关副本
        /// </summary>
        CompleteCopy = 30,

        /// <summary>
        /// 重置副本
        /// </summary>
        ResetCopy = 31,

        /// <summary>
        /// 完成副本获得英雄
        /// </summary>
        CopyHeroReward = 32, // 完成副本获得英雄

        /// <summary>
        /// 完成副本获得金币
        /// </summary>
        CopyMoneyReward = 33,

        /// <summary>
        /// 完成副本次数
        /// </summary>
        CopyTotalTimes = 34, // 完成副本次数

        /// <summary>
        /// 完成指定章节普通副本
        /// </summary>
        CopyChapterNormalStar = 35, // 完成指定章节普通副本

        /// <summary>
        /// 完成指定章精英副本
        /// </summary>
        CopyChapterEliteStar = 36,

        /// <summary>
        /// 进入副本
        /// </summary>
        CopyEnter = 37,

        /// <summary>
        /// Copy triggers fill 30 to 38, and 39 is unused.
        /// </summary>
        CopyEnterWithShadow = 38,

        /// <summary>
        /// Item and equip triggers fill the whole 40 to 49 block, so a new one of that kind needs a
        /// number from another range.
        /// </summary>
        ItemRefineTotal = 40,

        ItemPotential = 41,

        /// <summary>
        /// 获得品质物品
        /// </summary>
        ItemGain_Rarity = 42,
        EquipRefine = 43,
        EquipEnchant = 44,
        ItemGainByType = 45,
        EquipWeapon = 46,
        EquipMaxStar = 47,
        EnchantStoneMaxLevel = 48,
        EquipStarUp = 49,

        /// <summary>
        /// Hero triggers use 50 to 57.
        /// </summary>
        HeroLevelUp = 50,
        HeroGain = 51,
        HeroMaxStar = 52,
        HeroStar = 53,
        HeroRoleAbilityNum = 54,
        HeroAwaken = 55,

        /// <summary>
        /// 融合精华成功的英雄
        /// </summary>
        HeroRoleAbilityTimes = 56,
        HeroAbilityLevelUp = 57,

        /// <summary>
        /// Pet triggers use 60 to 62, and GainRelic takes 63 in the same block.
        /// </summary>
        PetGain = 60,
        PetLevelUp = 61,
        PetLevelUp_MaxLevel = 62, // 宠物升级吃的经验为100%


        GainRelic = 63, // 圣器升级

        /// <summary>
        /// 科技满级
        /// </summary>
        UpgradeTechnology = 70,

        /// <summary>
        /// 累计升级科技
        /// </summary>
        TechnologyLearnTotal = 71,

        /// <summary>
        /// Quest triggers use 80 to 82.
        /// </summary>
        CompleteAdventureQuest = 80,

        CompleteQuest = 81,

        CompleteAllOtherGuideQuest = 82,

        /// <summary>
        /// 通关秘境
        /// </summary>
        CompleteSecretLand = 90,

        /// <summary>
        /// Arena triggers are split between this 100 and the 170 to 177 block.
        /// </summary>
        FinishArenaBattle = 100, // 战斗竞技场

        GainDifferentStone = 110, // 获得指定数量不同圣石

        GainFoodNumber = 120, //获得指定数量粮食,

        /// <summary>
        /// This is the only member in the 130 block.
        /// </summary>
        WorldbossKill = 130,

        /// <summary>
        /// 服务器累计登录
        /// </summary>
        ServerDailyLogin = 144,

        /// <summary>
        /// 145 is unused between ServerDailyLogin 144 and this value.
        /// </summary>
        ServerDailyLoginLevel10 = 146,

        /// <summary>
        /// 找到指定NPC
        /// </summary>
        FindNPC = 150,

        /// <summary>
        /// 找到指定领域的指定NPC
        /// </summary>
        FindAreaNPC = 151,

        /// <summary>
        /// 找到指定NPC并且施放指定技能
        /// </summary>
        FindNPCAndCasting = 152,

        /// <summary>
        /// NPC保护
        /// </summary>
        NPCGuard = 153,
        
        /// <summary>
        /// 完成区域任务
        /// </summary>
        CompleteAreaQuest = 160,

        /// <summary>
        /// 竞技场指定排名
        /// </summary>
        ArenaRank = 170,

        /// <summary>
        /// 竞技场王者排位
        /// </summary>
        ArenaRank_King = 171,

        /// <summary>
        /// 挑战竞技场
        /// </summary>
        ArenaChallenge = 172,

        /// <summary>
        /// 挑战竞技场王者排位
        /// </summary>
        ArenaChallenge_King = 173,

        /// <summary>
        /// 累计胜利场次
        /// </summary>
        ArenaTotalWin = 174,

        /// <summary>
        /// 累计竞技场次
        /// </summary>
        ArenaTotalTimes = 175,

        /// <summary>
        /// 竞技场最高积分
        /// </summary>
        ArenaBestScore = 176,

        /// <summary>
        /// 获得竞技场胜利
        /// </summary>
        ArenaWin = 177,

        /// <summary>
        /// 声望
        /// </summary>
        ReputationMaxLevel = 180,

        /// <summary>
        /// 第一序列探索
        /// </summary>
        TownInvestigate = 190,

        /// <summary>
        /// 第一序列到达
        /// </summary>
        TownReach = 191,

        /// <summary>
        /// 秘境杀死BOSS时间
        /// </summary>
        MiJingKillBossTime = 200,

        /// <summary>
        /// MiJing triggers fill every number from 200 to 209.
        /// </summary>
        MiJingBattleTimes = 201,

        /// <summary>
        /// 进入秘境
        /// </summary>
        MiJingEnter = 202,

        /// <summary>
        /// 完成秘境
        /// </summary>
        MiJingFinish = 203,

        /// <summary>
        /// 制作秘境钥匙
        /// </summary>
        MiJingForgeKey = 204,

        /// <summary>
        /// 205 and 206 differ only by the RMB suffix, but each is a separate trigger.
        /// </summary>
        MiJingPickCard = 205,

        MiJingPickCardRMB = 206,

        /// <summary>
        /// 累计秘境积分
        /// </summary>
        MiJingTotalScore = 207,

        /// <summary>
        /// 进入秘境有食物效果 需要配表在MiJingTriggerType使用
        /// </summary>
        MiJingFinishWithMealBuff = 208,

        /// <summary>
        /// 组队秘境完成次数
        /// </summary>
        MiJingFinishTeam = 209,

        /// <summary>
        /// 开始挖宝
        /// </summary>
        TreasuremapStart = 210,

        /// <summary>
        /// 挖宝挖一次
        /// </summary>
        TreasuremapDig = 211,

        /// <summary>
        /// Treasure map triggers run from 210 to 218.
        /// </summary>
        TreasuremapFinish = 212,

        TreasuremapHeroReward = 213,

        TreasuremapMoneyReward = 214,

        /// <summary>
        /// 按停止时间开始挖宝
        /// </summary>
        TreasuremapStartByTime = 215,

        /// <summary>
        /// 挖宝总共进行次数
        /// </summary>
        TreasuremapTotalTimes = 216,

        /// <summary>
        /// 免费挖宝挖一次
        /// </summary>
        TreasuremapTotalExtraTimes = 217,

        /// <summary>
        /// 挖宝挖稀有和极品英雄所用的总次数
        /// </summary>
        TreasuremapTotalRareTimes = 218,

        /// <summary>
        /// 野外吃东西
        /// </summary>
        EatMeal = 220,

        /// <summary>
        /// 累计抽卡
        /// </summary>
        DrawNormalLottery = 230,
        /// <summary>
        /// Sits next to DrawNormalLottery 230 as its own separate trigger.
        /// </summary>
        DrawLottery = 231,

        /// <summary>
        /// 初级精炼锻造
        /// </summary>
        SmithyReserve = 240,

        /// <summary>
        /// 分解魔宝 魔宝类型
        /// </summary>
        SmithyDisenchantReagent = 241,

        /// <summary>
        /// 分解装备 装备等级
        /// </summary>
        SmithyDisenchantEquip = 242,

        /// <summary>
        /// 锻造累计
        /// </summary>
        SmithyTotalReserve = 243,

        /// <summary>
        /// 完成声望任务
        /// </summary>
        CompletePrestigeQuest = 250,

        /// <summary>
        /// 启迪塔
        /// </summary>
        CompleteTower = 260,

        /// <summary>
        /// 好友添加
        /// </summary>
        FriendAdd = 270,

        /// <summary>
        /// 好友切磋胜利
        /// </summary>
        FriendPKWin = 271,

        /// <summary>
        /// 好友切磋
        /// </summary>
        FriendPK = 272,

        /// <summary>
        /// 好友赠送礼物
        /// </summary>
        FriendSendGift = 273,

        /// <summary>
        /// 虚空试炼
        /// </summary>
        VoidTestPassFloor = 280,
        /// <summary>
        /// Void test triggers use 280 and 281.
        /// </summary>
        VoidTestJoin = 281,

        /// <summary>
		/// 获得符文 符文稀有度
        /// </summary>
        MoJingGain_Rarity = 290,

        /// <summary>
        /// 重新学习符文
        /// </summary>
        RelearnMoJing = 291,

        /// <summary>
        /// 铸造符文
        /// </summary>
        ForgeMoJing = 292,

        /// <summary>
        /// 相同能力铸造符文
        /// </summary>
        ForgeMoJingWithSame = 293,

        /// <summary>
        /// 不同能力铸造符文
        /// </summary>
        ForgeMoJingWithDifferent = 294,

        /// <summary>
        /// 升级符文
        /// </summary>
        MoJingUpgrade = 295,

        /// <summary>
        /// 给英雄装备符文
        /// </summary>
        MoJingEquip = 296,

        /// <summary>
        /// 世界任务
        /// </summary>
        FinishWorldQuestCopy = 300,
        /// <summary>
        /// World quest triggers span 300 and 310 to 311.
        /// </summary>
        WorldQuestCompleteNumber = 310,
        WorldQuestComplete = 311,

        /// <summary>
        /// 加入公会
        /// </summary>
        JoinGuild = 320,

        /// <summary>
        /// 公会挖宝
        /// </summary>
        GuildCompleteTreasuremap = 321,

        /// <summary>
        /// 成就点
        /// </summary>
        TotalGainAchievement = 330,

        /// <summary>
        /// 制作食物取决于食物属性
        /// </summary>
        MakeMeal = 340,

        /// <summary>
        /// 吃完所有该属性食物
        /// </summary>
        MealCannotEatMore = 341,

        /// <summary>
        /// 获得BuffID
        /// </summary>
        TotalMealBuff = 342,

        /// <summary>
        /// 排位赛场次
        /// </summary>
        FinishRankingMatch = 350,

        /// <summary>
        /// 排位赛胜利场次
        /// </summary>
        FinishRankingMatchWin = 351,

        /// <summary>
        /// 补足模式场次
        /// </summary>
        FinishScuffleMatch = 352,

        /// <summary>
        /// 补足模式胜利场次
        /// </summary>
        FinishScuffleMatchWin = 353,

        /// <summary>
        /// 累计领取段位奖励
        /// </summary>
        WeeklyRankingMatchReward = 354,

        /// <summary>
        /// 最高连胜
        /// </summary>
        FinishRankingMatchWinStreak = 355,

        /// <summary>
        /// 稀少完成任务次数
        /// </summary>
        WantedFinish = 360,

        /// <summary>
        /// 稀少30秒完成任务次数
        /// </summary>
        WantedFinishIn30s = 361,

        /// <summary>
        /// 稀少无援助次数
        /// </summary>
        WantedFinishNoSupport = 362,

        /// <summary>
        /// 稀少无战技次数
        /// </summary>
        WantedFinishNoDestiny = 364,

        /// <summary>
        /// 稀少限制英雄次数
        /// </summary>
        WantedFinishLimitHero = 363,

        /// <summary>
        /// 稀少60时间完成任务多少次
        /// </summary>
        WantedFinishIn60s = 365,

        /// <summary>
        /// 稀少80s
        /// </summary>
        WantedFinishIn80s = 366,

        /// <summary>
        /// 稀少完成任务品质次数
        /// </summary>
        WantedFinishByRarity = 367,

        /// <summary>
        /// 使用跟随者完成稀少任务
        /// </summary>
        WantedFinishWithFollower = 368,

        /// <summary>
        /// 发表情聊天
        /// </summary>
        SendPMWithEmot = 375,
        
		/// <summary>
        /// 配置ShopID购买
        /// </summary>
        ShopBuyItem = 380,
        
		/// <summary>
        /// 特惠商店购买
        /// </summary>
        SpecialShopBuy = 381,
        
		/// <summary>
        /// 聘用影子好友
        /// </summary>
        HireFriendShadowHero = 390,

        /// <summary>
        /// 公会宝御肆行军
        /// </summary>
        GuildPointBattleEnter = 400,

        /// <summary>
        /// Guild point triggers use 400 to 402.
        /// </summary>
        GuildPointBattleEnterWithFollower = 401,

        GuildPointBuild = 402, // 建造公会点

        /// <summary>
        /// This is the only member in the 410 block.
        /// </summary>
        CreateGamer = 410,

        /// <summary>
        /// 随机副本完成一次
        /// </summary>
        DailyCopyComplete = 420,

        /// <summary>
        /// Daily copy triggers use 420 and 421.
        /// </summary>
        DailyCopyTotal = 421,

        EnterZone = 430,

        HeadQuarterComplete = 440,

        PayEnergy = 450,

        FormationRenew = 460,

        /// <summary>
        /// Sign = 470 is the highest value. Each block from EnterZone 430 onward holds one member,
        /// so the next free block is 480.
        /// </summary>
        Sign = 470,
    }
}
