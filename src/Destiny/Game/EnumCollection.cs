/*
 * Declares the game's enumerations and two small structs, so what a maintainer must keep track of
 * is the number behind each member. TowerRoomType, TwoSection, UnlockMode and WindowType sit in
 * the global namespace, and every type after them sits in Destiny.Game. A member with no explicit
 * value takes the previous member's value plus one, or zero when it comes first. Inserting such a
 * member in the middle therefore renumbers every later member, while appending one at the end
 * leaves existing numbers as they are. The UnityEngine import serves the Vector4 field of
 * ColorConfig.
 */
using UnityEngine;

/// <summary>
/// None through Headquater take 0 to 7 by position; after that the written order departs from
/// numeric order, with Lottery 8, Prestige 9, Shop 10 and Airport 11. Airport_Plane has no value of
/// its own, so it becomes Airport_Map plus one, which is 101. Enum.GetValues returns the members
/// sorted by value, not in the order written here.
/// </summary>
public enum TowerRoomType
{
    None,
    Smithy,
    Hotel,
    Technology,
    MoneyHouse,
    Hall,
    Canteen,
    Headquater,
    Shop = 10,
    Prestige = 9,
    Lottery = 8,
    Airport = 11,
    Airport_Map = 100,
    Airport_Plane,
}
/// <summary>
/// System.Serializable lets serializers that honour the attribute, Unity's among them, store both
/// public fields. Nothing checks that Min does not exceed Max, and a default instance holds 0 and
/// 0.
/// </summary>
[System.Serializable]
public struct TwoSection
{
    public int Min;
    public int Max;
}
/// <summary>
/// Numbered by position from None 0 to RedeemCode 8, so a mode appended after RedeemCode becomes 9.
/// </summary>
public enum UnlockMode
{
    None,
    Level,
    Quest,
    LoginDays,
    GainStone,
    SilverArenaWin,
    AchivementPoint,
    Items,
    RedeemCode
}
/// <summary>
/// Every member has an explicit number, and there are gaps: 5, 7 to 9 and 12 to 16, among others,
/// belong to no member. Chat is 64 even though it is written between Pet 19 and Social 23. No two
/// members share a number, so a new member needs one that is not yet taken. Casting an unlisted
/// number such as 5 still yields a WindowType, only without a name; Enum.IsDefined tells the two
/// cases apart.
/// </summary>
public enum WindowType
{
    None = 0,
    Package = 1,
    Hero = 2,
    Quest = 3,
    Formation = 4,
    AdventureGuide = 6,
    Lottery = 10,
    Wiki = 11,
    Arena = 17,
    Copy = 18,
    Pet = 19,
    Chat = 64,
    Social = 23,
    VentureLicence = 24,
    DramaQuest = 25,
    ChangeName = 26,
    Dungeons = 28,
    CanteenBuffList = 29,
    Rank = 30,
    ActivityPay = 31,
    MiJing = 32,
    CopyDetail = 33,
    SecretLandDetail = 34,
    DungeonDetail = 35,
    NoviceReward = 40,
    Treasure = 41,
    TreasureMapDetail = 42,
    ActivityHall = 43,
    NPCShop = 44,
    Worldmap = 46,
    QuestDaily = 49,
    VoidWindow = 50,
    GuildWindow = 51,
    FightWindow = 52,
    Achievement = 53,
    OnlineWindow = 54,
    ReputationNPC = 55,
    SecretlandUseKey = 56,
	MailWindow = 57,
	RedPacket = 59,
	WantedList = 60,
	WantedDetail = 61,
	ThemeActivity = 63,
	GoodsShop = 66,
	HeroDetail = 68,
	HeroFashion = 69,
	AdventureQuest = 70,
	ShoppingMall = 71,
    GlobalLottery = 72,
    GlobalCrossLottery = 73,
	OtherPlayer = 74,
	DailyActivity = 75,
    RaidBoss = 76,
	ActivitySign = 77,
    ActivityNoticeWindow = 78,
    GuildWarFormation = 80,
	PopupContent = 96,
	ConfirmPanel = 97,
    Setting = 98,
    RankingGame = 100,
    GuildPointWindow = 101,
}
namespace Destiny.Game
{
    /// <summary>
    /// CompareHP is 0 and NoAuto is 9, so a field left at its default holds CompareHP, not NoAuto.
    /// </summary>
    public enum AbilityCastAIEnum
    {
        CompareHP,
        BeforeBossCastSkill,
        HaveEmenyCount,
        LowPriority,
        HighPriority,
        OwnStatusCount,
        OwnOrUnownStatus,
        CurrentTarget,
        OnlyBoss,
        NoAuto
    }
    public enum AbilityEffectType
    {
        Unkown,
        Summon,
        Attack,
        Defence,
        Control,
        Matrix,
        Special
    }
    public enum AbilityLearnType
    {
        None,
        Born,
        Book,
        MoJing,
        Awaken,
        Assist,
        BornRandom
    }
    public enum AbilityType
    {
        Normal,
        Destiny,
        God,
        Trait,
        WeaponEnchant
    }
    /// <summary>
    /// Waiting through Pause take 0 to 5 and Unknown is fixed at 9, which leaves 6 to 8 without a
    /// member; the default is Waiting, not Unknown.
    /// </summary>
    public enum ActivityStatus
    {
        Waiting,
        Open,
        Ongoing,
        Closed,
        Reward,
        Pause,
        Unknown = 9
    }
    public enum AnimateSingType
    {
        None,
        Sing,
        Last
    }
    /// <summary>
    /// None sits in the middle of the list as 14 and Attack03 continues at 15, so the zero value,
    /// and with it the default, is Attack01; Walk ends the list at 31. Enum.Parse without
    /// ignoreCase needs the lowercase spelling of stunt and stunt1.
    /// </summary>
    public enum AnimateType
    {
        Attack01,
        Attack02,
        Dead,
        Idle,
        Run,
        Skill01,
        Skill02,
        Skill03,
        Skill04,
        Skill05,
        Skill06,
        Skill07,
        Takeattack,
        Win,
        None,
        Attack03,
        Attack04,
        Attack05,
        Attack06,
        Attack07,
        Attack08,
        Attack09,
        Attack10,
        Plot01,
        Plot02,
        Plot03,
        stunt,
        stunt1,
        Idle01,
        Idle02,
        Plot04,
        Walk
    }
    public enum AreaDramaType
    {
        None,
        ShowBubble,
        ShowMultipleBubble,
        NPCMoveToTown,
        CameraMoveTo,
        ProgressBar,
        PlayEffect,
        CreateNPC,
        PlayNPCAction,
        EnterCampaign,
        Shake,
        KillUnit
    }
    /// <summary>
    /// Copper 1 up to Master 6 follow list order, so comparing the underlying numbers compares
    /// positions in the list; None is 0 and the default.
    /// </summary>
    public enum ArenaGamerRank
    {
        None,
        Copper,
        Silver,
        Gold,
        Platinum,
        Diamond,
        Master
    }
    /// <summary>
    /// NPC is 0, so an unset value reads as NPC rather than Gamer.
    /// </summary>
    public enum ArenaGamerType
    {
        NPC,
        Gamer
    }
    public enum ArenaGroupType
    {
        Normal,
        Kingsman
    }
    public enum AstrologyType {
        None,
        Source,
        Server
    }
    /// <summary>
    /// Every member has an explicit number, and the numbers are grouped in blocks: 1 to 14, 21 to
    /// 26, 30 to 37, 50 to 71 with 57 and 58 skipped, then blocks at 100, 200, 300 and each hundred
    /// up to 800, and finally 9000 to 9005. Written order is not numeric order: PhysicalAttack 14
    /// comes before SpellAttack 11, and the 801 to 810 block comes before 700 to 707.
    /// </summary>
    public enum AttributeType
    {
        Unknown = 0,
        HitPoint = 1,
        MaxHitPoint = 2,
        Rage = 3,
        MaxRage = 4,
        MaxWarnDistance = 5,
        MinWarnDistance = 6,
        LoseHitPoint = 7,
        AttackRange = 8,
        AttackSpeed = 9,
        MoveSpeed = 10,
        PhysicalAttack = 14,
        SpellAttack = 11,
        PhysicalDefense = 12,
        SpellDefense = 13,
        Property_Fire = 21,
        Property_Water = 22,
        Property_Earth = 23,
        Property_Thunder = 24,
        Property_Light = 25,
        Property_Dark = 26,
        PhysicalPenetration = 30,
        IgnoreDefendPercent = 31,
        Property_Fire_Weak = 32,
        Property_Water_Weak = 33,
        Property_Earth_Weak = 34,
        Property_Thunder_Weak = 35,
        Property_Light_Weak = 36,
        Property_Dark_Weak = 37,
        HitRating = 50,
        HitChance = 51,
        DodgeRating = 52,
        DodgeChance = 53,
        CriticalRating = 54,
        CriticalChance = 55,
        CriticalDamage_Percent = 56,
        IncreaseHealing = 59,
        HPRestore = 60,
        RageRestor = 61,
        HealingIncreaseTaken = 62,
        SpellRsistance = 63,
        PhysicalResistance = 64,
        ReduceTakenCriticalDamage = 65,
        ReduceTakenCriticalChance = 66,
        AbsorbDamage = 67,
        Storage = 68,
        RageRecoverBefore = 69,
        RageRecoverAfter = 70,
        RageStart = 71,
        VampireRating = 100,
        VampireRatio = 101,
        ReduceRageCost = 200,
        Strength = 300,
        Agility = 301,
        Intelligence = 302,
        IncreaseDamage_Monster = 400,
        IncreaseDamage_Hero = 401,
        /// <summary>
        /// In this block, a value minus 500 equals the DamageType number of the same name for
        /// Physical through Mystique. For example, IncreaseSpellDamage_Fire 501 minus 500 is 1,
        /// which is DamageType.Fire. DamageType.God, which is 10, has no member here.
        /// </summary>
        IncreasePhysicalDamage = 500,
        IncreaseSpellDamage_Fire = 501,
        IncreaseSpellDamage_Ice = 502,
        IncreaseSpellDamage_Lightning = 503,
        IncreaseSpellDamage_Storm = 504,
        IncreaseSpellDamage_Earth = 505,
        IncreaseSpellDamage_Light = 506,
        IncreaseSpellDamage_Darkness = 507,
        IncreaseSpellDamage_Toxic = 508,
        IncreaseSpellDamage_Mystique = 509,
        /// <summary>
        /// This block starts with Fire at 600 and puts the physical member last at 609, so
        /// subtracting 600 does not give DamageType numbers the way the 500 block does; Fire would
        /// come out as 0.
        /// </summary>
        ReduceSpellDamage_Fire = 600,
        ReduceSpellDamage_Ice = 601,
        ReduceSpellDamage_Lightning = 602,
        ReduceSpellDamage_Storm = 603,
        ReduceSpellDamage_Earth = 604,
        ReduceSpellDamage_Light = 605,
        ReduceSpellDamage_Darkness = 606,
        ReduceSpellDamage_Toxic = 607,
        ReduceSpellDamage_Mystique = 608,
        ReduceSpellDamage_Physics = 609,
        /// <summary>
        /// Fire is 801 here, which matches 800 plus DamageType.Fire, but the physical member is 810
        /// at the end rather than 800.
        /// </summary>
        IncreaseSpellDamagePercent_Fire = 801,
        IncreaseSpellDamagePercent_Ice = 802,
        IncreaseSpellDamagePercent_Lightning = 803,
        IncreaseSpellDamagePercent_Storm = 804,
        IncreaseSpellDamagePercent_Earth = 805,
        IncreaseSpellDamagePercent_Light = 806,
        IncreaseSpellDamagePercent_Darkness = 807,
        IncreaseSpellDamagePercent_Toxic = 808,
        IncreaseSpellDamagePercent_Mystique = 809,
        IncreaseSpellDamagePercent_Physics = 810,
        IncreaseDamage_Percent = 700,
        ReducePhysicalDamage_Percent = 701,
        ReduceSpellDamage_Percent = 702,
        ReduceHeal_Percent = 703,
        ReduceRangeDamage_Percent = 704,
        ReduceDebuffDuration_Percent = 705,
        IncreaseRangeDamage_Percent = 706,
        ReduceDamage_Percent = 707,
        VoidTest_Revive = 9000,
        VoidTest_RestoreHP = 9001,
        VoidTest_RestoreRage = 9002,
        VoidTest_Attack = 9003,
        VoidTest_Defence = 9004,
        VoidTest_Penetration = 9005
    }
    /// <summary>
    /// None through ItemPackageFull take 0 to 4, while EnergyNotEnough is fixed at 999, so a member
    /// appended after it would become 1000, not 5.
    /// </summary>
    public enum AutoConfigType {
        None,
        AnyFailed,
        HeroPackageFull,
        HeroExpFull,
        ItemPackageFull ,
        EnergyNotEnough = 999
    }
    public enum BagPackageType
    {
        None,
        Hidden,
        Item,
        Material,
        EnchantStone,
        Hero,
        MoJing,
        Equip
    }
    public enum BasicRoleRequirementType {
        None,
        BasicRole,
        BasicRoleType,
        Gender,
        DamageAttribute,
    }
    /// <summary>
    /// Attack 1 and Defence 2 have the same numbers as in BattleHeroRole, so a cast between the two
    /// enums keeps them; None here and Normal there share 0.
    /// </summary>
    public enum BasicRoleType
    {
        None,
        Attack,
        Defence
    }
    public enum BattleConditionType
    {
        None,
        Stun,
        Immobilize,
        Sleep,
        Slow,
        UnableToUseAbility,
        Seal,                       // 禁魔 
        Invincible,                 // 无敌
        Undead,                     // 最低1点血
        OneHpHurt,                  // 首次受伤后血量只剩1
        Change,                     // 战斗中变身
        Taunt,                      // 嘲讽
        AntiMagic,                  // 免控局部buff, Local类型且使用该buff的unit不会收到任何魔法伤害
        CannotAttack,               // 沉默
        CounterSpell,               // 封印(类似横扫) 打断并锁技能        
        StopHealth,                 // 禁疗 无法吃补药以及吃回复药水也无反应
        CannotControl,              // 昏眩 像被眩晕了一下 无法继续操作  与 禁锢 的区别在于可以施放自主施放技能
        CanCastSkillWhenControled,  // 施换身时候力 加句 让地方无视自己的控制类型技能
        StopAddRange,               // 禁止获取,能量 距离
        DefendDebuff,
        LockAbility,                // 封印技能栏
        ImmunityBreakAbility,       // 技能栏免疫封印
        NoSelectByFriend,           //不被友方选中  
        StopAnim,                   // 暂停动画 比如不能移动的buff时候 [ Local ]
        Frozen,                     // 冰冻 简易的暂停动画
        /// <summary>
        /// The comma that separates Charm from FrozenNoLock opens the next line, so FrozenNoLock is
        /// still a member, numbered 26 after Charm 25.
        /// </summary>
        Charm                       // 魅惑
        ,FrozenNoLock               // 复制出来的冰冻 不锁 简易的暂停动画
    }
    /// <summary>
    /// Numbering starts at Left 1, so the default value 0 matches no member.
    /// </summary>
    public enum BattleEffectEnterType
    {
        Left = 1,
        Right,
        Next
    }
    /// <summary>
    /// Next is 0 here but 3 in BattleEffectEnterType, while Left 1 and Right 2 agree across the
    /// two, so a plain cast between them keeps Left and Right but not Next.
    /// </summary>
    public enum BattleEffectResultMode
    {
        Next,
        Left,
        Right,
        Split,
        Exception
    }
    /// <summary>
    /// With no access modifier, this enum is internal to its assembly, unlike the public enums
    /// around it.
    /// </summary>
    enum BattleEffectShowType
    {
        BeHurt,  //受击音乐
        MaskSkill,
        GeneralDead,
        Effect,
        AbilityEffect,
        BeginLoopEnd
    }
    public enum BattleEventEnum
    {
        TOUCH,
        DRAG,
        RELEASE,
        ATTACK,
        DIE,
        BULLET_HIT,
        DropItem,
        EnterBattle
    }
    public enum BattleHeroRole
    {
        Normal,
        Attack,
        Defence
    }
    /// <summary>
    /// Starts at LivingBomb 1 and runs to Mijing 13, so 0, which is the default, has no name.
    /// </summary>
    public enum BattleItemType
    {
        LivingBomb = 1,
        Artillery,
        StunTowerClick,
        MapTeleporter,
        StoneFall,
        Callboard,
        SkillRange,
        SecretLand,
        IceWall,
        InterfaceItem,
        SkillDirection,
        Custom,
        Mijing
    }
    public enum BattleMode
    {
        None,
        KillFinalBoss,
        KillCopyBoss,
        ProtectAlliance, //守护
        Defence, //死亡识别
        FollowAttack, //抓捕
        QTE,
        FixStone
    }    
    public enum BattlePrefabEnum
    {
        RedRange,
        WhiteRange,
        GreenRange,
        RedRangeAlpha,
        GreenRangeAlpha
    }
    public enum BattlePropertyRelationshipEnum
    {
        NoRelationship = 0,
        Restrain = 1,// 克制
        BeRestrained = 2, // 被克制
        Equal = 3, // 对等
    }
    public enum BattleRecordType
    {
        Move,
        Dialogue,
        CastSkill,
        PetMove,
        Destiny,  //使用命运技
        FinalAbility//绝技
    }
    /// <summary>
    /// None is 0, so an unset result can be told apart from Win 1, Lose 2 and Draw 3.
    /// </summary>
    public enum BattleResultStatus
    {
        None,
        Win,
        Lose,
        Draw
    }

    public enum BattleStatusRemoveType
    {
        None,
        Normal,
        Expired,
        Dispelled
    }
    public enum BattleStatusType
    {
        Permanence,
        Buff,
        Debuff,
        Halo,
        LastDebuff,
        LastBuff,
        DebuffCantDispel,  //debuff不可驱散
        BuffCantDispel   // buff不可驱散
    }
    /// <summary>
    /// Explicit numbers run from 0 to 13 in order, and Chat, which is given none, follows
    /// QuestRepeatFinish as 14.
    /// </summary>
    public enum BattleTalkType
    {
        QuestCannotGet  = 0,
        QuestCanGet  = 1,
        QuestDailyGet = 2,
        QuestNoFinish = 3,
        QuestFinish = 4,
        QuestDailyFinish = 5,
        Battle  = 6,
        Talk = 7,
        QuestTalk = 8,
        JustOnceTalk =9,
        Explore = 10,
        ChooseDialogue = 11,
        Gear = 12,
        QuestRepeatFinish = 13,
        Chat
    }
    /// <summary>
    /// Numbers are written out of order, yet no two members share one; from 1 to 53 only 10, 11, 38
    /// and 39 are not taken. The remaining members sit at 100 to 104, 200 to 202, 300 and 301, and
    /// 999, with 300 and 301 written before 200. A new member needs a number that is not yet taken.
    /// </summary>
    public enum BattleTriggerType
    {
        None,
        /// <summary>
        /// TimeElapseTwo is 1 and the next TimeElapse member is 5, because BattleStart 2, UnitMove
        /// 3 and UnitPassiveMove 4 hold the numbers in between.
        /// </summary>
        TimeElapseTwo = 1,
        TimeElapseOne = 5,
        TimeElapseHalf = 6,
        TimeElapseQuarter = 7,
        TimeElapseFive = 8,
        TimeElapseTen = 9,
        BattleStart = 2,
        UnitMove = 3,
        UnitPassiveMove = 4,//被动触发\禁锢触发
        UnitAttackBefore = 12,//单体发动技能前,参数为技能ID
        UnitAttackAfter = 13,
        UnitAbilityBefore = 17,//单体使用能力前-小技
        UnitAbilityAfter = 18,
        UnitSpecialAbilityBefore = 19,//单体使用特殊能力前
        UnitSpecialAbilityAfter = 20,

        UnitCalcDamageBefore = 15,//造成伤害值计算之前,攻击者
        UnitAbilityAfterByInstance = 52,//单体使用能力后-小技
        UnitAbilityBeforeByInstance = 53,//单体使用能力前-小技
        UnitKillAfter = 22,//打死\击飞目标,击飞：Trigger：KillAfter,目标为被击飞者，击飞者为加速状态
        UnitHealBefore = 14, //20160825 需求 治疗者被治疗时触发此技能,与上一行转译含义不一样
        VictimTakingHeal = 23,//被治疗时触发
        VictimTakingDamageBefore = 44,//受伤害之前
        VictimTakingNormalDamageBefore = 49,//受伤害之前,Local
        VictimTakingDamageAfter = 21,//受伤害之后
        VictimTakingPhysicalDamage = 25,//受物理伤害
        VictimTakingSpellDamage = 26,//受魔法伤害
        VictimHasDodged = 27,//闪避时触发
        VictimTakingCritical = 35,//受暴击时触发
        UnitAttack = 16,//伤害具现化，数字叉子定制
        UnitAttackBeforeCritical = 51, //暴击生成前
        UnitAttackAfterCritical = 40,//暴击生成后
        UnitAttackAfterCriticalOne = 47,//触发后存在BattleVar.IsCritical变量（有无暴击2）
        UnitAttackAfterCriticalTwo = 48,//触发后存在BattleVar.IsCritical变量（有无暴击2）
        UnitAttackBeDogded = 28,//技能攻击被闪避
        UnitCastStun = 37,//眩晕技能命中目标时触发
        VictimTakingStun = 29,//受眩晕时
        VictimTakingSilence = 30,//受沉默时
        VictimTakingCastingBreak = 31,//吟唱被打断 VAR：打断技能
        VictimDeadBefore = 32,//受目标之前
        VictimDeadAfter = 24,//受目标之后
        VictimReviveAfter = 33,//复活后
        VictimBeSummond = 34,//被召唤,本条目存疑义
        VictimBeHpChanged = 36,//HP变化时
        UnitHealAfterCritical = 43,//治疗暴击时触发
        UnitSkillAnimationTrigger = 41,//动画挂接技能
        AfterEffectFinish = 42,//一段流程结束后触发
        UnitRageFull = 45, //单位怒气值满时
        VictimTakingNoMeleeDamage = 46,//受到远程或魔法攻击时触发
        VictimTakingFireDamage = 50,//接受火焰伤害时触发
        
        StatusAcquired = 100,//获得时
        StatusFinished = 101,//完成时
        StatusExpired = 102,//超时
        StatusDispelled = 103,//驱散  状态是  禁锢  的时候会受影响
        StatusRemoved = 104,//移除

        DestinyUse = 300,
        TempDestinyActive = 301,//激活临时命运
        BulletHit = 200,//弹道命中时触发
        AfterCounterSpell = 201, //打断技能触发
        BulletDestroy = 202, //弹道摧毁时触发      仅仅在温斯顿#炸弹#技能中有用
        Global = 999
    }
    /// <summary>
    /// Unknown 0 through RaidBossGuild 21 are numbered by position, so a member inserted before the
    /// end shifts every later number by one.
    /// </summary>
    public enum BattleType
    {
        Unknown,
        Campaign,
        Arena,
        Copy,
        PVP,
        SecretLand,
        PPVE,
        Town,
        FriendPVP,
        NPCGuard,
        MiJingBattle,
        VoidTest,
        WorldQuestCopy,
        RankingMatch,
        Wanted,
        Sciamachy,
        GuildPoint,
        DailyCopy,
        RaidBossSingle,
        GuildWar,
        RaidBossActivity,
        RaidBossGuild,
    }
    /// <summary>
    /// Numbered by position from AnchorPoint 0, which is also the default, to HangUpPanel 50.
    /// </summary>
    public enum BattleUIEnum
    {
        AnchorPoint,
        TextProgress,
        UIProgress,
        HP,
        ScreenCount,
        Victory_title,
        Victory_completed,
        Victory_nocompleted,
        Lose_title,
        Lose_condition,
        ItemTable,
        ItemIcon,
        PagePoint,
        NPCIconTag_GiveQuest,
        NPCIconTag_Quest,
        Direction,
        GamerInfoContent,
        SystemButtonContent,
        UIInfo,
        UIQuest,
        UIChooseDialogue,
        UIChooseItem,
        UIBossWarning,
        UIRectangle,
        UIClickHere,
        UIItemShow,
        UIAbilityName,
        UIRewardInfo,
        UITrack,
        UIUseDestinyInfo,
        UITeammate,
        UIRangeControl,
        UITalkPanel,
        UITalkItem,
        UIProgressBar,
        CreateInStory,
        UITalkDesc,
        UIBattleSceneBuffPanel,
        UIBattleDialogueHistoryItem,
        BossHP,
        Signal,
        StatisticDetailItem,
        Tip_LabelAbility,
        Tip_Damage,
        Tip_Heal,
        Tip_BeHurt,
        Tip_Destiny,
        TempDestinyItem,
        Report,
        Tip_ItemAbility,
		HangUpPanel
    }
    /// <summary>
    /// Explicit anchors split the members into groups: 0 to 3, 10 and 11, 20 to 24, 30 to 34, 200
    /// and 201, and 300. For example, TakingDamage is set to 20, so TakingDamageType becomes 21 and
    /// RageBonus becomes 24.
    /// </summary>
    public enum BattleVar
    {
        Unknown,
        Power,
        Ability,
        SelectAreaID, //选中区域的ID
        PowerLevelValue = 10,
        CastTime,
        TakingDamage =20,
        TakingDamageType,
        TakingHealing,
        TotalDamage,  //总吸血量
        RageBonus,    //额外获得怒气
        IncreaseDamage = 30,
        StatusInitialValue,
        IncreaseHealing,
        StatusAttributeList,//施法者的属性值，专用于特定状态
        UnitNameList,
        IsCritical = 200,  //暴击
        IsBlocked, //闪避
        PosRecord = 300
    }
    public enum CampaignRuleType
    {
        None,
        IncludeAny,
        IncludeAll,
        Fixed,
        Drama,
        NotInclude
    }
    public enum CampaignType
    {
        None,
        Main,
        AllDead,
        Escort,
        Rescue
    }
    public enum ChargeConfigType
    {
        Unknown,
        Diamond,
        MonthCard1,
        MonthCard2,
        LevelInvestment,
        RMBShop,
        OnceGift,
        RMBShop_SAC
    }
    public enum ChestType
    {
        Unknown,
        HP,
        Energy,
        Money,
        Item
    }
    public enum ClientLogKeyType
    {
        Normal,
        PackageWindowItemList,
        HeroWindowHeroList,
        QuestWindowQuestList,
        SmithyWindow
    }
    /// <summary>
    /// Internal because no access modifier is given, with two public fields; a default instance has
    /// Frame 0 and a Color of all zeros. Vector4 is the only UnityEngine type this file uses.
    /// </summary>
    struct ColorConfig
    {
        public int Frame;
        public Vector4 Color;
    }
    public enum CommentType
    {
		None,
        Hero,
        Pet,
        Stone,
        Copy
    }
    public enum CopyDropActivityType {
        None,
        HeroFragmentChance, // 可掉落碎片几率提升
        HeroFragmentNumberRatio // 掉落碎片数量倍率提升
    }
    public enum CopyTreasureStatus
    {
        None,
        Prepare,
        Reward,
        Complete,
        Locked
    }
    public enum CopyType
    {
        Normal,
        Elite
    }
    /// <summary>
    /// Unknown 0 through WantedCostDown 22 are numbered by position; the comma after the last
    /// member is allowed and adds no member.
    /// </summary>
    public enum DailyActivityBuffType
    {
        Unknown,
        RefineEquipCostDown,
        TreasuremapMoneyRewardUp,
        PetLevelUpCostDown,
        MoJingUpgradeCostDown,
        MealBuffEffectUp,
        MiJingAttributeUp,
        CopyCostDown,
        MiJingPickCardCostDown,
        WantedRewardUp,
        PvPRewardUp,
        TickRestoreEnergyUp,
        SmithyRewardUp,
        TreasuremapMapRewardUp,
        NoLimitResetPet,
        MoJingForgeCostDown,
        MealBuffTimeUp,
        FriendSendGiftRewardUp,
        CopyHeroRewardUp,
        MiJingShopShowUp,
        WantedRefreshTimeUp,
        RankingMatchRewardLimitUp,
        WantedCostDown,
    }
    public enum DailyCopyType
    {
        None,
        Normal,
        Activity
    }
    /// <summary>
    /// There is no None member: Physical is 0 and so the default, and God ends the list at 10.
    /// </summary>
    public enum DamageType
    {
        Physical,
        Fire,
        Ice,
        Lightning,
        Storm,
        Earth,
        Light,
        Darkness,
        Toxic,
        Mystique,
        God
    }
    /// <summary>
    /// Explicit values run from 1 to 4 with no zero member, so a default field matches none of
    /// them.
    /// </summary>
    public enum DialogTriggerType {
        Dialog_First_Open = 1,
        Dialog_Random_Idle = 2,
        Dialog_GuildBattleTime = 3,
        Dialog_GuildRaidTime = 4
    }
    public enum EffectType
    {
        None,
        Dead
    }
    public enum EliteType
    {
        Normal,
        Elite,
        Boss
    }
    public enum EquipBasicPosition
    {
        Unknown,
        Weapon,
        Armor,
        Ornament
    }
    public enum EquipRarityType
    {
        Normal,
        Epic,
        Legendary
    }
    /// <summary>
    /// None 0 to Ornament 19; Artillery here is 12 while BattleItemType.Artillery is 2, so casting
    /// between the two enums does not keep names.
    /// </summary>
    public enum EquipType
    {
        None,
        Hammer,
        Lance,
        Shield,
        TwoHandedSword,
        TwoHandedAxe,
        Axe,
        Dagger,
        Sword,
        IronFists,
        Crossbow,
        TwoGun,
        Artillery,
        Staff,
        SingleHandedStaff,
        StatuteBook,
        Armor,
        Shoe,
        Hat,
        Ornament
    }
    public enum ExpType
    {
        Gamer,
        Hero,
        VIP,
        Pet,
        Reputation,
        Guild,
        MoJing
    }
    /// <summary>
    /// There is no None member here: GetQuest is 0 and the default, and GoodsShop is 11.
    /// </summary>
    public enum ExploreType
    {
        GetQuest,
        GetItem,
        ChooseDialogue,
        GetSecretLand,
        GetCopy,
        NPCShop,
        CreateTeam,
        GetMijing,
        GetWanted,
        Teleporter,
        Follower,
        GoodsShop,
    }
    public enum FeatureType
    {
        Unknown,
        Handsome,
        Rich
    }
    /// <summary>
    /// Unknow is 0 and the default; RaidBoss is 8.
    /// </summary>
    public enum FightActivityType {
        Unknow,
        Copy,
        Arena,
        Treasure,
        VoidTest,
        RankingGame,
        DailyCopy,
        MiJing,
        RaidBoss,
    }
    public enum FollowerTriggerType
    {
        None,
        IconTip,
        EnterArea,
        EnterTownHasWanted,
        Random,
        Get
    }
    /// <summary>
    /// Activity is 0, so an unset value reads as Activity rather than Quest.
    /// </summary>
    public enum FollowerType
    {
        Activity,
        Quest
    }
}
