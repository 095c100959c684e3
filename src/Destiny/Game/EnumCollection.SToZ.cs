/*
 * Declares named integer constants in two namespaces. Destiny.Game covers sound and voice
 * triggers, activities, shops, scripted story steps, stones, unlockable systems, technology buffs,
 * towns, treasure maps and validation results. Destiny.Mijing holds small state and kind sets. No
 * type here has anything beyond named constants, so the only rules they carry are their numeric
 * values. Most Destiny.Game members have explicit values that skip some integers. The
 * Destiny.Mijing members take implicit values counting up from zero in declaration order, so
 * reordering them changes every later number.
 */
using System;
using System.ComponentModel;

namespace Destiny.Game
{
    /// <summary>
    /// Values run from 0 to 132 but skip 92, 93, 111, 113 and 116. Casting one of those integers
    /// still yields a SoundTriggerType, but Enum.IsDefined reports false and ToString returns the
    /// bare number. None is 0, so default(SoundTriggerType) and a zeroed field both read as None.
    /// </summary>
    public enum SoundTriggerType
    {
        None = 0,
        Button1 = 1,
        TakeAttack = 2,
        First = 3,
        Appearance = 4,
        SpecialSkill = 5,
        Kill = 6,
        Greeting = 7,
        Reply = 8,
        TalkToSelf = 9,
        Dead = 10,
        StartWork = 11,
        NPCSend = 12,
        NPCBye = 13,
        Skill = 14,
        AnimateEvent = 15,
        Recover = 16,
        Effect = 17,
        LoopWhenExist = 18,
        Destiny1Ready = 19,
        Destiny2Ready = 20,
        Destiny3Ready = 21,
        GodAbilityReady = 22,
        EnterOutTeleporter = 23,
        GoldDrop = 24,
        ChestDrop = 25,
        ItemGet = 26,
        TowerAreaSwith = 27,
        TowerAmbient = 28,
        AcademyAmbient = 29,
        AcademyCulture = 30,
        AcademyLotteryResult = 31,
        CanteenAmbient = 32,
        CanteenFoodChoose = 33,
        CanteenMakeFood = 34,
        CanteenEatFood = 35,
        ShopAmbient = 36,
        ShopLotteryResult = 37,
        SmithyAmbient = 38,
        SmithyDecompose = 39,
        SmithyMelting = 40,
        SmithyForge = 41,
        SmithyOreChoose = 42,
        HQAmbient = 43,
        HallAmbient = 44,
        HallReadMail = 45,
        HallDelMail = 46,
        GodFireAmbient = 47,
        GodSeaAmbient = 48,
        GodChangeStone = 49,
        GodStoneSort = 50,
        HeroLevelUP = 51,
        HeroAbilityUp = 52,
        HeroSwith = 53,
        HeroWiki = 54,
        HeroCompose = 55,
        HeroGain = 56,
        PackageOpen = 57,
        QuestOpen = 58,
        ButtonClick = 59,
        RadioSelectd = 60,
        SideslipOpen = 61,
        SideslipClose = 62,
        PopupOpen = 63,
        PopupClose = 64,
        TabSwitch = 65,
        ExtenBarOpen = 66,
        ExtenBarClose = 67,
        MoneyDeposit = 68,
        RMBDeposit = 69,
        FailMsgShow = 70,
        GainItem = 71,
        PowerUP = 72,
        PriventMsg = 73,
        FriendOnLine = 74,
        ReceiveTeamInvite = 75,
        TeamNewGamer = 76,
        ReceiveFriendAdd = 77,
        GuildCreate = 78,
        GamerLevelUP = 79,
        ReputationUp = 80,
        BattleStart = 81,
        QuestComplete = 82,
        BattleWin = 83,
        BossActive = 84,
        DungeonOpen = 85,
        ExcuteEnterTown = 86,
        EnterTown = 87,
        HeroFootstepSound = 88,
        NormalAttack = 89,
        SystemUnlock = 90,
        EquipRefine = 91,
        /// <summary>
        /// BattleWinNoStar to BattleWinStar3 hold 94 to 97 in star order, so 94 plus a star count
        /// of 0 to 3 gives the matching member: 94 + 2 = 96 = BattleWinStar2. They are separate
        /// members from BattleWin at 83, so a test for BattleWin does not match them.
        /// </summary>
        BattleWinNoStar = 94,
        BattleWinStar1 = 95,
        BattleWinStar2 = 96,
        BattleWinStar3 = 97,
        SellOrEquipMoJing = 98,
        UpgradeMoJing = 99,
        EnchantEquip = 100,
        ReLearnAbility = 101,
        CatchChick = 102,
        TechnologySpeedUp = 103,
        MiJingPickupCards = 104,
        MiJingUseKey = 105,
        MiJingResultPoint = 106,
        SkillImageShowInBattle = 107,
        SkillFlickerInBattle = 108,
        GetCard = 109,
        LoginSound = 110,
        EnergySound = 112,
        ForbiddenSound = 114,
        FashionSound = 115,
        ScrollSound = 117,
        SyncFormation = 118,
        LikeHero = 119,
        LockHero = 120,
        UnLockHero = 121,
        ClickAbilityBook = 122,
        OpenScroll = 123,
        EquipSound = 124,
        HeroClick = 125,
        BattlePrepare = 126,
        ForgeMaterial = 127,
        DeleteSound = 128,
        UnLockPet = 129,
        ZoneNPCShow = 130,
        HeroStarUp = 131,
        HeroAwakenUp = 132,
    }

    /// <summary>
    /// Pending is 0, so an unset SourceStatus reads as Pending rather than Release.
    /// </summary>
    public enum SourceStatus
    {
        Pending = 0,
        Release = 1,
        Obsolete = 2,
    }

    /// <summary>
    /// Values run without a skip from 0 to 26, with Normal as the zero default.
    /// </summary>
    public enum SpecialActivityType
    {
        Normal = 0,
        MiJing = 1,
        DailyLogin = 2,
        DailyCharge = 3,
        TotalCharge = 4,
        TotalDailyCharge = 5,
        DailyVIPBuy = 6,
        FirstLotteryPayOff = 7,
        LotteryExtraItem = 8,
        LotteryOpen = 9,
        CopyDropActivity = 10,
        LoopReward = 11,
        OnlyShow = 12,
        RMBBuyRMB = 13,
        ArenaRewardActivity = 14,
        Follower = 15,
        LimitLadder = 16,
        ExtraRMBBuy = 17,
        TotalPayRMB = 18,
        MotleyVariety = 19,
        HotTime = 20,
        CBTPayBack = 21,
        DailyMultiTask = 22,
        LimitTimeReward = 23,
        OnlineReward = 24,
        LoginExactDay = 25,
        HeroEatExpUpRatio = 26,
    }

    /// <summary>
    /// None is 0 and the values run without a skip to 9, so an unset refresh type reads as None.
    /// </summary>
    public enum SpecialShopRefreshType
    {
        None = 0,
        Daily = 1,
        DayOfWeek = 2,
        DayOfMonth = 3,
        DayOfYear = 4,
        LimitDays = 5,
        LimitAndRefreshDaily = 6,
        Interval = 7,
        Scheduled = 8,
        FixForever = 9,
    }

    /// <summary>
    /// None is 0, so a zeroed tag reads as None rather than Advance, TimeLimit or Hot.
    /// </summary>
    public enum SpecialShopTag
    {
        None = 0,
        Advance = 1,
        TimeLimit = 2,
        Hot = 3,
    }

    /// <summary>
    /// Each name has a prefix before the underscore (Dialogue, Mob, Panel, Camera or Global), but
    /// only the explicit numbers are the values. They skip 19 to 21 and 26, so those integers cast
    /// to unnamed values. Dialogue_ShowBigDialog is 0, so default(StepType) and any zeroed field
    /// read as that step rather than as an empty one.
    /// </summary>
    public enum StepType
    {
        Dialogue_ShowBigDialog = 0,
        Mob_ShowBubbleDialog = 1,
        Panel_ShowVictoryConditions = 2,
        Mob_Move = 3,
        Mob_PlayAction = 4,
        Mob_Rotate = 5,
        Camera_Move = 6,
        Camera_Recover = 7,
        Global_WaitSeconds = 8,
        Global_WaitDeadCount = 9,
        Global_CreateUnit = 10,
        Global_WaitRunCount = 11,
        Mob_WaitUnitHpPercent = 12,
        Mob_AddStatus = 13,
        Mob_CastAbility = 14,
        Mob_RemoveStatus = 15,
        Global_WaitLose = 16,
        Global_WaitWin = 17,
        Global_PlayEffect = 18,
        /// <summary>
        /// Resumes at 22 after Global_PlayEffect at 18.
        /// </summary>
        Mob_MoveAll = 22,
        Mob_WaitDeadBubble = 23,
        Camera_Follow = 24,
        Global_KillUnit = 25,
        Mob_WaitUnitGettoPostion = 27,
        Camera_MoveNextScreen = 28,
        Mob_WaitDeadNoDestroy = 29,
        Global_WaitMoveNextScreen = 30,
        Global_GotoBeforeAndRuleBreak = 31,
        Mob_WaitDeadHasChance = 32,
        Global_SpecialRuleCountPlus = 33,
        Global_WaitRuleCorrectPlus = 34,
        Global_WaitRuleErrorPlus = 35,
        Mob_RecordUnitPosition = 36,
        Global_DropStoryItem = 37,
        Global_CreateWall = 38,
        Mob_WaitHurtHasChance = 39,
        Global_ShakeScreen = 40,
        Camera_ChangeFieldOfView = 41,
        Global_ShowUI = 42,
        Global_HeroRotation = 43,
        Global_ShowArrow = 44,
        Global_PlaySound = 45,
        Mob_ClickNPCBubble = 46,
        Mob_ClickNPCDialogue = 47,
        Mob_ShowNPC = 48,
        Global_ShowBubbleDialogInPosition = 49,
        Global_BlackScreenResetPosition = 50,
        Global_DropItemSpecialCount = 51,
        Global_Voice = 52,
        Global_Talk = 53,
        Global_Expression = 54,
        Global_HeroMoveUp = 55,
        Global_ScreenCount = 56,
        Global_HPProgress = 57,
        Global_UIProgress = 58,
        Global_ClearCheckPointUI = 59,
        Global_RuleCorrectTo = 60,
        Global_RuleErrorTo = 61,
        Global_PlayMoveEffect = 62,
        Mob_MoveLoop = 63,
        Mob_UnitDeadHasChanceDrop = 64,
        Global_Explore = 65,
        Global_SetVictory = 66,
        Global_AutoOpenChest = 67,
        Global_UIInfo = 68,
        Global_Drop = 69,
        Global_ShowHideName = 70,
        Global_ShowDestiny = 71,
        Global_BossWarning = 72,
        Global_SetWarningDistance = 73,
        Global_ChangeCategory = 74,
        Global_UITrack = 75,
        Global_TownStory = 76,
        Global_CreateWaveUnit = 77,
        Global_RePosition = 78,
        Global_InterfaceItem = 79,
        Global_CreateUI = 80,
        Global_SetKeyValue = 81,
        Global_Exit = 82,
        Global_EnterBattle = 83,
        Global_CreateItem = 84,
        Global_NewBigDialogue = 85,
        Global_JumpStory = 86,
        Global_TriggerNovice = 87,
        Global_ResetDestiny = 88,
        Global_CreateWanted = 89,
        Global_CreateTeleporter = 90,
        Global_TransferToZoneMap = 91,
        Global_ChangeTimeScale = 92,
        Global_VictoryUIShow = 93,
        Global_UpdateAttribute = 94,
        Global_RealTimeAnimation = 95,
        Global_WaitBattleResult = 96,
        Global_ShowHideTeleporter = 97,
        Global_CreateFollower = 98,
        Global_HeroAddOrDelete = 99,
        Global_ChangeAbilityCD = 100,
    }

    /// <summary>
    /// Unknown is 0, so an unset effect type is distinguishable from Summon at 1.
    /// </summary>
    public enum StoneEffectType
    {
        Unknown = 0,
        Summon = 1,
        Attack = 2,
        Defence = 3,
        Tactics = 4,
    }

    /// <summary>
    /// Each member's value equals the number in its name, from One = 1 to Three = 3, so casting to
    /// int gives 1, 2 or 3, and None gives 0.
    /// </summary>
    public enum StoneGearType
    {
        None = 0,
        One = 1,
        Two = 2,
        Three = 3,
    }

    public enum StoneTempType
    {
        None = 0,
        Buff = 1,
        Debuff = 2,
    }

    public enum StoneType
    {
        Unknown = 0,
        Normal = 1,
        Special = 2,
        Battlefield = 3,
    }

    /// <summary>
    /// Values skip 7, 18, 20, 21, 30 and 35, so an integer in one of those slots casts without
    /// error but matches no member. The highest value is EquipReacast at 69.
    /// </summary>
    public enum SystemType
    {
        None = 0,
        Tower = 1,
        WorldMap = 2,
        SignDaily = 3,
        Copy = 4,
        HeroWindow = 5,
        Wiki = 6,
        Lottery = 8,
        Social = 9,
        Arena = 10,
        Reputation = 11,
        CampaignSweep = 12,
        RoomHall = 13,
        RoomHQ = 14,
        RoomCanteen = 15,
        RoomSmithy = 16,
        RoomShop = 17,
        RoomAcademy = 19,
        PetWindow = 22,
        QuestWindow = 23,
        QuestTabAchievement = 24,
        VentureLicence = 25,
        HeroRole = 26,
        HeroMojing = 27,
        DungonSweep = 28,
        CopySweep = 29,
        Treasuremap = 31,
        HeroAbility = 32,
        GodLevelUp = 33,
        HeroLevelUp = 34,
        HeroEquipRefine = 36,
        MiJing = 37,
        Guild = 38,
        GodChangeDestinyOrder = 39,
        Group = 40,
        ChatCheck = 41,
        ChatUse = 42,
        Rank = 43,
        GodDestinyOrder3 = 44,
        VoidTest = 45,
        AutoFight = 46,
        WorldQuest = 47,
        HeroHire = 48,
        BuyRMB = 49,
        BattleSpeedUp = 50,
        BattleCaptainAbility = 51,
        AdventureGuide = 52,
        Assistance = 53,
        RankingGame = 54,
        Wanted = 55,
        SimBattle = 56,
        GodConfigSet = 57,
        DailyActivity = 58,
        EquipReform = 59,
        SmithySpecialReserve = 60,
        ThemeActivity = 61,
        SilverLeague = 62,
        AdventureQuest = 63,
        Package = 64,
        HeroProtagonistLock = 65,
        CrossLottery = 66,
        RaidBoss = 67,
        ActivityNotice = 68,
        EquipReacast = 69,

    }

    /// <summary>
    /// None is 0 and the values run without a skip to 9.
    /// </summary>
    public enum SystemUnLockCondition
    {
        None = 0,
        Campaign = 1,
        Level = 2,
        CreatedName = 3,
        QuestComplete = 4,
        AirPlane = 5,
        QuestAccept = 6,
        SpecialZuhe = 7,
        FirstToTower = 8,
        NoviceComplete = 9,
    }

    public enum TeamType
    {
        None = 0,
        MiJing = 1,
        Duel = 2,
    }

    /// <summary>
    /// Values fall in three bands, 1 to 15, 101 to 127 and 200 to 207, with nothing named between
    /// them. A range test such as value &gt;= 200 &amp;&amp; value &lt;= 207 therefore selects
    /// exactly the eight members from ShopRefreshCostDecrease to PetRuneUpgradeCostDecrease.
    /// </summary>
    public enum TechnologyBuffType
    {
        Unknown = 0,
        ArenaShopUnlockSale = 1,
        EquipBagAddNum = 2,
        EnchantStoneBagAddNum = 3,
        MoJingStoneBagAddNum = 4,
        ItemBagAddNum = 5,
        MaterialBagAddNum = 6,
        CopyGamerExpIncrease = 7,
        CopyHeroExpIncrease = 8,
        TreasuremapMoneyIncrease = 9,
        TreasuremapHeroExpIncrease = 10,
        TreasuremapExtraRewardChanceIncrease = 11,
        TreasuremapRareRewardChanceIncrease = 12,
        EnergyRestoreWhenLevelUp = 13,
        EnergyMaxIncrease = 14,
        DailyCopyHeroExpIncrease = 15,
        /// <summary>
        /// Opens the second band at 101 rather than continuing at 16.
        /// </summary>
        SmithyPositionUnlock = 101,
        SmithyDecomposeRewardIncrease = 102,
        CanteenHearthUnlock = 103,
        MealBuffDurationIncrease = 104,
        MealFullValueIncrease = 105,
        ShopRefreshHeroFragmentChanceIncrease = 106,
        ShopRefreshMiJingKeyChanceIncrease = 107,
        SecretLandMoneyIncrease = 108,
        CopyMoneyIncrease = 109,
        CopyResetTimesIncrease = 110,
        ArenaFailCDDecrease = 111,
        ShadowHeroGiveRewardIncrease = 112,
        TreasureMapPositionUnlock = 113,
        MiJingBlingCardChanceIncrease = 114,
        MiJingTryTimesIncrease = 115,
        MiJingDeadPunishTimeDecrease = 116,
        WorldQuestReputationCoinIncrease = 117,
        MoJingSellPriceIncrease = 118,
        BuyEnergyTimesIncrease = 119,
        BuyMoneyTimesIncrease = 120,
        ArenaChallengeTimes = 121,
        ShadowHeroSetTimes1 = 122,
        ShadowHeroSetTimes2 = 123,
        HireShadowHeroTimes = 124,
        MoJingRelearnPrefixNum = 125,
        AirshipCDReduce = 126,
        AirshipDailyTimes = 127,
        /// <summary>
        /// Opens the third band at 200, after 127.
        /// </summary>
        ShopRefreshCostDecrease = 200,
        SmithyReserveIncrease = 201,
        PetLevelUpReturn = 202,
        WeaponEnchantCostDecrease = 203,
        MoJingPowerUpCostDecrease = 204,
        HeroUpgradeBornAbilityCostDecrease = 205,
        EquipPowerUpCostDecrease = 206,
        PetRuneUpgradeCostDecrease = 207,
    }

    public enum TechnologyProductLineType
    {
        None = 0,
        Normal = 1,
        Higher = 2,
    }

    /// <summary>
    /// Each value equals the level in the name, Level0 = 0 and Level1 = 1, so a zeroed value reads
    /// as Level0.
    /// </summary>
    public enum TechnologyType
    {
        Level0 = 0,
        Level1 = 1,
    }

    /// <summary>
    /// Unknown is 0, so an unset Title is distinguishable from Normal at 3.
    /// </summary>
    public enum Title
    {
        Unknown = 0,
        Leader = 1,
        Governor = 2,
        Normal = 3,
    }

    public enum TownNameQuestType
    {
        QuestAccept = 0,
        QuestCompleted = 1,
        TriggerQuestStep = 2,
    }

    /// <summary>
    /// Town is 0, so an uninitialised TownType reads as Town rather than as an unset value.
    /// </summary>
    public enum TownType
    {
        Town = 0,
        Adventure = 1,
        Explore = 2,
        Zone = 3,
    }

    public enum TreasuremapEventType
    {
        Nothing = 0,
        Chest = 1,
        Boss = 2,
        Lucky = 3,
        Trap = 4,
    }

    /// <summary>
    /// Success is 0, so default(TreasuremapExtraRewardStatus) and a zeroed field read as Success. A
    /// failure has to be set explicitly to Invalid, NoChance or FightingInvalid.
    /// </summary>
    public enum TreasuremapExtraRewardStatus
    {
        Success = 0,
        Invalid = 1,
        NoChance = 2,
        FightingInvalid = 3,
    }

    /// <summary>
    /// Values 0 to 3 follow the declared order None, Prepare, OnGoing, Complete. Comparing them
    /// with &lt; or &gt; therefore follows that order, for example Prepare (1) &lt; Complete (3).
    /// </summary>
    public enum TreasuremapGamerStatus
    {
        None = 0,
        Prepare = 1,
        OnGoing = 2,
        Complete = 3,
    }

    public enum TriggerExploreType
    {
        BeforeCreateTeam = 0,
        ClickTimes = 1,
    }

    /// <summary>
    /// Normal is 0, so a zeroed unit reads as Normal rather than Elite or Boss.
    /// </summary>
    public enum UnitEliteType
    {
        Normal = 0,
        Elite = 1,
        Boss = 2,
    }

    public enum UnitType
    {
        Normal = 0,
        Trigger = 1,
    }

    public enum VIPBuyType
    {
        None = 0,
        RMB = 1,
        Energy = 2,
        Money = 3,
    }

    /// <summary>
    /// Unknown is 0, so a zeroed value reads as Unknown, not as NoNeed at 1.
    /// </summary>
    public enum VersionUpdateInfo
    {
        Unknown = 0,
        NoNeed = 1,
        Need = 2,
    }

    /// <summary>
    /// The first member is 1 and there is no zero member, so default(VoiceTriggerType) is the
    /// unnamed value 0. Values run without a skip from 1 to 27.
    /// </summary>
    public enum VoiceTriggerType
    {
        Voice_SpecailSkill = 1,
        Voice_Appearance = 2,
        Voice_SetToCaptain = 3,
        Voice_SetToFormation = 4,
        Voice_ChangeWeapon = 5,
        Voice_LevelUpVoice = 6,
        Voice_WinCaptainVoice = 7,
        Voice_LoseCaptainVoice = 8,
        Voice_TakeFood = 9,
        Voice_Leisure = 10,
        Voice_Attack = 11,
        Voice_Hurt = 12,
        Voice_Die = 13,
        Voice_BattleAppearance = 14,
        Voice_HpPercent = 15,
        Voice_RemainintTime = 16,
        Voice_KillEnemy = 17,
        Voice_BossStep = 18,
        Voice_NPC_Notify = 19,
        Voice_NPC_First = 20,
        Voice_NPC_Work = 21,
        Voice_NPC_Idle = 22,
        Voice_NPC_Leave = 23,
        Voice_God_Detail = 24,
        Voice_God_Formation = 25,
        Voice_God_LevelUp = 26,
        Voice_TempDestinyReplace = 27,
    }

    /// <summary>
    /// DefaultValue from System.ComponentModel only records None for tools and serializers that
    /// read the attribute. It does not change default(VoidTestFloorType), which is already None
    /// because None is 0.
    /// </summary>
    [DefaultValue(VoidTestFloorType.None)]
    public enum VoidTestFloorType
    {
        None = 0,
        Battle = 1,
        Chest = 2,
        Buff = 3,
        Top = 4,
    }

    /// <summary>
    /// The order is Easy = 0, Normal = 1, Hard = 2, so a zeroed value reads as Easy.
    /// </summary>
    public enum VoidTestOpponentType
    {
        Easy = 0,
        Normal = 1,
        Hard = 2,
    }

    public enum WikiType
    {
        Unknown = 0,
        Hero = 1,
        RoleAbility = 2,
        Collection = 3,
    }

    /// <summary>
    /// Success is 0 and each failure reason is nonzero, so a comparison with zero alone separates
    /// success from failure. Empty is 4, after InvalidString, not next to TooShort.
    /// </summary>
    public enum WordValidateResult
    {
        Success = 0,
        TooLong = 1,
        TooShort = 2,
        InvalidString = 3,
        Empty = 4,
    }

    public enum WorldQuestBaseMode
    {
        None = 0,
        ChallengeCopy = 1,
    }

    /// <summary>
    /// Values skip 5, so FemaleRequire is 6 directly after MaleRequire at 4, and casting 5 yields
    /// an unnamed value.
    /// </summary>
    public enum WorldQuestChallengeMode
    {
        None = 0,
        NumberLimit = 1,
        BasicRoleForbidden = 2,
        BasicRoleRequire = 3,
        MaleRequire = 4,
        FemaleRequire = 6,
        HeroRequire = 7,
        PetRequire = 8,
        PetForbidden = 9,
        BattlePropertyRequire = 10,
        BattlePropertyForbidden = 11,
    }

    /// <summary>
    /// None is 0 and the values run without a skip to 3.
    /// </summary>
    public enum ZoneBossShowType
    {
        None = 0,
        CompleteQuest = 1,
        CompleteCampaign = 2,
        Always = 3,
    }
}


namespace Destiny.Mijing
{
    /// <summary>
    /// No values are written, so Idle is 0 and Run is 1. The same implicit counting from 0 applies
    /// to every enum in this namespace.
    /// </summary>
    public enum MijingAnimateEnum
    {
        Idle,
        Run
    }

    public enum MijingCameraState
    {
        Follow,
        Story
    }

    /// <summary>
    /// By position, None is 0, WaitPlayer is 1 and Trigger is 2, so a zeroed field reads as None.
    /// </summary>
    public enum MijingItemEnum
    {
        None,
        WaitPlayer,
        Trigger
    }

    public enum MijingOperationEnum
    {
        None,
        GetTouch
    }

    public enum MijingUnitEnum
    {
        Controllable,
        Story
    }

    /// <summary>
    /// Implicit values run from None = 0 to White = 5 in declaration order. Inserting a member
    /// anywhere but the end shifts the numbers of every member after it.
    /// </summary>
    public enum SecretLandState
    {
        None,
        LoadResource,
        Enter,
        Control,
        Black,
        White
    }

    /// <summary>
    /// By position, None is 0, LoadMap is 1 and CreatePlayer is 2, so a zeroed field reads as None.
    /// </summary>
    public enum LoadResourceState
    {
        None,
        LoadMap,
        CreatePlayer
    }
}
