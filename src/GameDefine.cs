/*
 * Defines shared enums with explicit integer values and one small serializable struct; nothing
 * here holds state or runs logic. Because every member carries an explicit value, reordering
 * members never changes what a cast to int gives. Editing a value does change the number that any
 * stored or compared value maps to. Several enums leave gaps, list members out of numeric order,
 * or have no member at zero. As a result, default values, Enum.GetValues order and the written
 * order do not always agree.
 */
using System;

/// <summary>
/// Codes are grouped in numeric runs, such as 1024 to 1044 for the social members, 1280 to 1284 for
/// items and 12288 to 12292 for mail. No member equals 0, so default(GameRequestType) and an
/// unassigned field hold an unnamed value. Enum.IsDefined returns false for that value, as it does
/// for gaps such as 278 between BuyMoney and GetAllRewardByUniqueID.
/// </summary>
public enum GameRequestType
{
    Create = 2,
    Login = 3,
    CheckUpdate = 4,
    ReLogin = 5,
    Logout = 6,
    QueryServerTime = 7,
    QueryNoticeList = 8,
    /// <summary>
    /// These login codes step by 256 from one to the next: 14483456, 14483712, 14483968 and onward
    /// to 14485504. Follow-up members take the next single values, as RWTBindMobile and
    /// RWTMobileBindVerifyCode do at 14483713 and 14483714.
    /// </summary>
    WeixinLogin = 14483456,
    RenWanTangLogin = 14483712,
    RWTBindMobile = 14483713,
    RWTMobileBindVerifyCode = 14483714,
    GameLuneLogin = 14483968,
    QuickLogin = 14484224,
    NaverLogin = 14484480,
    FacebookLogin = 14484736,
    VisitorLogin = 14484992,
    VisitorBind = 14484993,
    GoogleLogin = 14485248,
    GameCenterLogin = 14485504,
    /// <summary>
    /// Although it is listed after GameCenterLogin, 14483617 lies between WeixinLogin (14483456)
    /// and RenWanTangLogin (14483712), so any ordering by value places it there.
    /// </summary>
    AppStoreValidatePay = 14483617,
    /// <summary>
    /// The listing drops back to small values here: 18 and 19 follow the run 2 to 8, leaving 0, 1
    /// and 9 to 17 without a member.
    /// </summary>
    Tick = 18,
    QueryProductIDList = 19,
    BuyEnergy = 272,
    ChangeName = 273,
    QuerySign = 274,
    Sign = 275,
    GetReward = 276,
    BuyMoney = 277,
    GetAllRewardByUniqueID = 279,
    ChangeAvtar = 289,
    ChangeAvtarAura = 290,
    ExchangeCDKey = 291,
    SetOperateConfirm = 292,
    UnlockTowerRoom = 293,
    BuyRMB = 294,
    GamerChangeSlogan = 296,
    BuyMonthCard = 297,
    RenewFormation = 298,
    QueryGamerSimpleDisplayList = 299,
    QueryGamerLicenceDisplay = 300,
    GetOnlineReward = 303,
    QueryRedPoint = 306,
    BuyOnceGiftRMB = 307,
    FillSign = 308,
    UnlockAvatar = 309,
    SetGuideStep = 310,
    GetLimitTimeReward = 311,
    GetCBTReward = 312,
    ChangeBirthDay = 313,
    QueryLimitTimeReward = 314,
    /// <summary>
    /// Battle codes are 512 to 514, with the cross-server finish at 514.
    /// </summary>
    FinishBattle = 512,
    RecordBattleOperation = 513,
    FinishBattle_CrossServer = 514,
    /// <summary>
    /// Chat uses 768 and 772 to 774; 769 to 771 have no member.
    /// </summary>
    ChatSend = 768,
    ChatSendSoundMessage = 772,
    ChatJoinChannel = 773,
    QueryGlobalChatHistory = 774,
    SocialFriendQuery = 1024,
    SocialFriendAdd = 1025,
    SocialFriendAccept = 1026,
    SocialFriendDecline = 1027,
    SocialFriendRemove = 1028,
    SocialAdvanceFriendQuery = 1030,
    SocialQueryFriendHero = 1031,
    SocialFriendSearch = 1032,
    SocialFriendFight = 1033,
    SocialFriendResponseFight = 1034,
    SocialFriendEnterFight = 1035,
    SocialFriendCancelFight = 1036,
    SocialAcceptAllFriend = 1038,
    SocialRemoveAllApply = 1039,
    SendFriendPoint = 1040,
    AcceptFriendPoint = 1041,
    OpenFriendPointChest = 1042,
    SendAllFriendPoint = 1043,
    AcceptAllFriendPoint = 1044,
    UseItem = 1280,
    ForgeItem = 1282,
    BuyBagNumber = 1283,
    CleanUseCD = 1284,
    QueryHeroDetail = 1536,
    HeroEquipItem = 1537,
    UpgradeEquip = 1538,
    UpgradeAbility = 1539,
    UpgradeStar = 1540,
    HeroAwaken = 1541,
    BuyHeroBag = 1542,
    EatCard = 1543,
    LearnAbilityFromBook = 1544,
    ChangeFashion = 1545,
    RefreshHeroFashion = 1546,
    LockHero = 1547,
    RemoveHero = 1548,
    SetIgnoreNotice = 1556,
    EquipMoJing = 1568,
    UnEquipMoJing = 1569,
    EatMoJing = 1570,
    SellMoJing = 1571,
    HeroEquip = 1616,
    EquipPowerUp = 1617,
    EquipStarUp = 1618,
    EquipEnchant = 1619,
    EquipDecompose = 1620,
    /// <summary>
    /// 1621 has no member, so the equip run 1616 to 1625 is not contiguous.
    /// </summary>
    EquipUnEquip = 1622,
    EquipAll = 1623,
    UnEquipAll = 1624,
    EquipAutoPowerUp = 1625,
    QuestComplete = 1792,
    QuestAccept = 1793,
    CompleteHiddenQuest = 1794,
    GetDailyQuestPointReward = 1795,
    CompleteRepeatQuest = 1796,
    AutoCompleteAchievementQuest = 1797,
    CancelPrestigeQuest = 1825,
    QueryDailyActivity = 1872,
    GetDailyActivityReward = 1873,
    BuyDailyAcitivityBuff = 1874,
    GetFinalReward = 1875,
    PetQuery = 2048,
    PetFeed = 2049,
    PetEquipStone = 2050,
    RenewStoneBoard = 2055,
    ChangeCurrentRuneSuit = 2057,
    PetBuyStoneConfig = 2064,
    PetApplyStoneConfig = 2065,
    PetSetStoneConfigName = 2066,
    PetUnlockPet = 2067,
    ResetPet = 2068,
    QueryTechnologyList = 2304,
    UpgradeTechnology = 2305,
    ResetTechnology = 2311,
    QuerySmithy = 4352,
    SmithyReserve = 4355,
    GetReserveItem = 4357,
    CompleteReserve = 4359,
    Recast = 4364,
    QueryLottery = 4864,
    DrawLottery = 4865,
    ExchangeBigReward = 4866,
    ExchangeLoopReward = 4869,
    WikiQuery = 5120,
    ShopQuery = 5632,
    ShopBuy = 5633,
    ShopRefresh = 5634,
    ShopGetAllBuyReward = 5635,
    BattleRecordLoad = 5889,
    ShareGuildPointBattleReplay = 5891,
    ShareArenaBattleReplay = 5892,
    BattleVerification = 5904,
    BattleVerificationRegister = 5905,
    ActiveMeal = 6401,
    EatMeal = 6402,
    MakeMeal = 6403,
    RewardMeal = 6404,
    FastMeal = 6405,
    UnlockHearth = 6406,
    ReputationQuery = 8192,
    ReputationGainReward = 8193,
    QueryMailList = 12288,
    ReadMail = 12289,
    GetMailReward = 12290,
    DeleteMail = 12291,
    ReceiveAll = 12292,
    SecretLandQuery = 12800,
    SecretLandEnter = 12801,
    SecretLandAuto = 12802,
    CampaignEnter = 14592,
    ArenaQuery = 16384,
    ArenaChallenge = 16386,
    ArenaBuyTimes = 16389,
    RefreshArenaTimes = 16393,
    SyncArenaGamerByGamer = 16394,
    CopyQuery = 16640,
    CopyEnter = 16641,
    GetStarReward = 16642,
    CopyReset = 16643,
    VentureQuery = 16896,
    TownEnter = 17152,
    TownTalkToNPC = 17153,
    TownFindNPCAndCasting = 17154,
    TownInvestigate = 17155,
    GetDramaReQuestReward = 17156,
    TownMove = 17157,
    TownLeave = 17158,
    ReachTownPosition = 17159,
    QueryLadder = 17408,
    QueryLimitLadder = 17409,
    TeamCreate = 17920,
    TeamResponseInvite = 17922,
    EnterZone = 18176,
    TalkToAreaNPC = 18177,
    FindAreaNPCAndCasting = 18178,
    StartNPCGuard = 18179,
    EnterGuardBattle = 18180,
    CancelGuard = 18181,
    FinishGuard = 18182,
    QueryNoviceQuest = 18432,
    GetFirstchargeReward = 18433,
    GetTotalReward = 18434,
    QuerySpecialActivityList = 18435,
    QuerySpecialActivity = 18436,
    GetSpecialActivityReward = 18437,
    BuyLevelInvestment = 18440,
    GetInvestmentReward = 18441,
    QuerySpecialShop = 18442,
    BuySpecialShopItem = 18443,
    LoopRewardQuery = 18444,
    LoopRewardGet = 18445,
    QueryRMBBuyRMB = 18449,
    RMBBuyRMB = 18450,
    QuerySpecialActivityCollection = 18512,
    BuySpecialActivityCollection = 18513,
    ActivityCollectionBuyRMBShop = 18514,
    TreasuremapListQuery = 18688,
    TreasuremapStart = 18691,
    TreasuremapGetReward = 18692,
    TreasuremapStop = 18693,
    TreasuremapRefreshChallengeRequire = 18694,
    /// <summary>
    /// This run starts at 20482 and skips 20488, 20490 and 20510, so code that walks it by
    /// incrementing a value will meet unnamed codes.
    /// </summary>
    MiJingTriggerEvent = 20482,
    MiJingMove = 20483,
    MiJingSetBattleFormation = 20484,
    MiJingLeaveBattleGamer = 20485,
    MiJingEnterMonsterBattle = 20486,
    MiJingLeave = 20487,
    MiJingTransport = 20489,
    MiJingBuyShopItem = 20491,
    MiJingDetailQuery = 20492,
    MiJingUseKey = 20493,
    MiJingTryAgain = 20494,
    MiJingPickCard = 20495,
    MiJingCalculate = 20496,
    MiJingChangeLeaderHero = 20497,
    MiJingHealHero = 20498,
    ForgeTreasureKey = 20499,
    QueryMiJingTopLadderList = 20500,
    MiJingMultipleEnter = 20501,
    MiJingGuildBossEnter = 20502,
    QueryMultipleMiJingList = 20503,
    MiJingInvite = 20504,
    MiJingApplyInvite = 20505,
    QueryMiJingInviteGamerList = 20506,
    MiJingRedropCard = 20507,
    OpenRewardChest = 20508,
    LeaveMiJingNoReward = 20509,
    GetAutoMiJingReward = 20511,
    GuildQueryList = 20736,
    GuildQuery = 20737,
    GuildCreate = 20738,
    GuildJoin = 20739,
    GuildQuit = 20740,
    GuildQueryApplyList = 20741,
    GuildApproval = 20742,
    GuildRefuseApply = 20743,
    ChangeBaseData = 20744,
    GuildDissolve = 20745,
    GuildKick = 20746,
    GuildChangeTitle = 20747,
    GuildTransferLeader = 20749,
    GuildDonate = 20750,
    GuildIWant = 20751,
    GuildIGive = 20752,
    GuildQueryGamerList = 20753,
    GuildQueryGamerDisplay = 20754,
    GuildQueryEventList = 20755,
    QueryGuildDisplayList = 20756,
    QueryGuildWarActivity = 20816,
    QueryGuildWarFree = 20817,
    RegistActivityGuildWar = 20818,
    RefreshGuildWarTarget = 20819,
    ChooseGuildWarTarget = 20820,
    SetGuildWarGamer = 20821,
    StartGuildWarBattle = 20822,
    OpenGuildRaidBoss = 20848,
    VoidTestQuery = 20992,
    VoidTestChallenge = 20993,
    VoidTestReward = 20994,
    QueryMyShadowHero = 21248,
    SetMyShadowHero = 21249,
    RefreshHireHeroList = 21250,
    HireShadowHero_Client = 21251,
    RefreshHireHeroListInNovice = 21252,
    QueryWorldQuestList = 21504,
    EnterWorldQuestCopy = 21505,
    GetWorldQuestReward = 21506,
    ChangeWorldQuest = 21507,
    AdventureCompleteQuest = 21760,
    QueryRankingMatch = 22016,
    Search = 22017,
    SaveFormation = 22018,
    GetChestReward = 22019,
    FightNormal = 22528,
    StoneBattleFieldQuery = 22784,
    ReportChatDirty = 24576,
    ReportBattle = 24577,
    GuildPointQuery = 24832,
    GuildPointAttack = 24833,
    GuildPointAttackEnterBattle = 24834,
    GuildPointBuild = 24835,
    GuildPointSetDefenderFormation = 24836,
    QueryPointDisplayList = 24837,
    GuildPointBuyAttackTimes = 24838,
    QueryGuildPointsOwnedByMyGuild = 24839,
    QueryMyGuildPointOverview = 24840,
    QueryComment = 25088,
    SubmitComment = 25089,
    UpComment = 25090,
    DownComment = 25091,
    QueryCommentNumber = 25092,
    QueryMyCommentData = 25093,
    QueryFollower = 25344,
    InviteFollower = 25345,
    GetShareReward = 25600,
    ShareSuccess = 25601,
    QueryMyShareData = 25602,
    BindShareCode = 25603,
    GetBindShareReward = 25604,
    QueryDailyCopyList = 25856,
    EnterDailyCopy = 25857,
    ResetDailyCopyTimes = 25858,
    QueryRaidBossDisplay = 26112,
    InviteFriendJoinBoss = 26113,
    GlovalInviteJoinBoss = 26114,
    QueryInviteMeList = 26115,
    QueryInviteMeSimpleDisplay = 26116,
    EnterSingleRaidBoss = 26117,
    QueryMyCreateBossList = 26118,
    QueryActivityBossList = 26119,
    QueryActivityBossDisplay = 26120,
    QueryMyRaidBossData = 26121,
    QueryActivityShop = 26122,
    BuyActivityShop = 26123,
    QueryMyActivityScore = 26124,
    EnterGuildRaidBoss = 26125,
    QueryBossBattleReweard = 26126,
    QueryGuildBossOpenRequire = 26127,
    QueryGachaActivity = 26368,
    DrawGacha = 26369,
    RefreshGacha = 26370,
    /// <summary>
    /// The cross-server codes are 41218, 41474 and 41475, far above the other gameplay codes.
    /// </summary>
    CrossServer_Join = 41218,
    CrossServer_RankingSearch = 41474,
    CrossServer_RankingCancelSearch = 41475,
    /// <summary>
    /// Debug codes start at 65282. Debug_AddGameValue (65299) is listed before Debug_ChangeEnergy
    /// (65295), so written order is not numeric order here either.
    /// </summary>
    Debug_AddMoney = 65282,
    Debug_AddRMB = 65283,
    Debug_ResetCampaign = 65284,
    Debug_AddItem = 65285,
    Debug_AddHero = 65286,
    Debug_SimulatePayback = 65288,
    Debug_AddGameValue = 65299,
    Debug_ChangeEnergy = 65295,
    Debug_UpdateLog = 65432,
    Debug_CloseWindow = 65433,
}

/// <summary>
/// Values 1 to 33 are contiguous in written order. The rest use 92 to 99 and are listed from 99
/// downward, so Enum.GetValues returns RaidBossScore (92) first and ArenaTimes (99) last, the
/// reverse of the listing. Unknown is 0 and is therefore the default of an unset field.
/// </summary>
public enum GameValueType
{
    Unknown = 0,
    Money = 1,
    RMB = 2,
    RMBTradable = 3,
    Exp = 4,
    Energy = 5,
    ForgeCoin = 6,
    PvPToken = 7,
    TechCoin = 8,
    HeroExp = 9,
    PetExp = 10,
    ReputationCoin = 11,
    GuildCoin = 12,
    StoneCoin = 13,
    VoidTestCoin = 14,
    ForgeCoinBlue = 15,
    ForgeCoinPurple = 16,
    AchievementPoint = 17,
    RankingPoint = 18,
    OmnesFragment = 19,
    PowerSource = 20,
    FashionCoin = 21,
    TechModule = 22,
    TechBreakCoin = 23,
    ExchangeItem = 24,
    CanteenCoin = 25,
    SmithyCoin = 26,
    RaidBossActivityCoin = 27,
    GuildExp = 28,
    SoulCoin = 29,
    MoJing = 30,
    EnchantStone = 31,
    DustItem = 32,
    FriendPoint = 33,
    ArenaTimes = 99,
    LotteryTicket = 98,
    AbilityPoint = 97,
    ChallengeTimes = 96,
    GodFood = 95,
    Cash = 94,
    RMBFree = 93,
    RaidBossScore = 92,
}

/// <summary>
/// Values run 0 to 76 without a break, skip 77 to 79 and resume at 80. ErrorMessage (99) is written
/// after ActivityNoticeDisplay (100). Because UserName is 0, a zero-initialised LocalStorageType
/// reads as UserName.
/// </summary>
public enum LocalStorageType
{
    UserName = 0,
    LanguageVersion = 1,
    EffectLevel = 2,
    MapUnitPosition = 3,
    NPCCampaignID = 4,
    CampaignIDIndex = 5,
    LoginServerList = 6,
    ResourceVersion = 7,
    NoviceClosed = 8,
    NoviceData = 9,
    DebugCampaignID = 10,
    UserToken = 11,
    UserSDK = 12,
    LastServerID = 13,
    SystemLockClosed = 14,
    DebugBattleMode = 15,
    NPCQuestIDCompleted = 16,
    NPCQuestIDGot = 17,
    MapMissionState = 18,
    LastFixedVersion = 19,
    SoundSetting = 20,
    OutlineSetting = 21,
    ZoneBoss = 22,
    MusicSetting = 23,
    PushSetting = 24,
    ShockSetting = 25,
    NPCJustOnceTalk = 26,
    FirstEnterTown = 27,
    TownLock = 28,
    TownSkin = 29,
    InterfaceItemPhase = 30,
    TownTriggerStory = 31,
    DebugMijingID = 32,
    ClickNPCRecord = 33,
    StoryKeyValue = 34,
    ZoneStoryRecored = 35,
    BattleSceneBuffShow = 36,
    SystemUnlockGuide = 37,
    SystemNoticeVersion = 38,
    SystemNotice = 39,
    HideOtherPlayers = 40,
    ServerListVersion = 41,
    LoginedServerList = 42,
    SmithyChooseOre = 43,
    SmithyChooseOreTime = 44,
    BlackList = 45,
    ChatWhisper = 46,
    LoadingData = 47,
    GMDebug = 48,
    FriendWithGift = 49,
    SpeedUpSetting = 50,
    MiJingDifficulty = 51,
    LoadingMode = 52,
    ChargeIDList = 53,
    Agreement = 54,
    JumpText_Our_Damage = 55,
    JumpText_Our_Heal = 56,
    JumpText_Enemy_Damage = 57,
    JumpText_Enemy_Heal = 58,
    JumpText_Status_Effect = 59,
    GuildNoticeTimeSign = 60,
    BattleEditor_Destiny = 61,
    EnterdZone = 62,
    BattleEditor_God = 63,
    BattleEditor_BattleDestiny = 64,
    BattleEditor_GroupAbility = 65,
    GuildPoint = 66,
    BattleEffectLevel = 67,
    FormationBoardTag = 68,
    ActivitySignAotoScroll = 69,
    NoticeImage_Ignore = 70,
    LoadingRandomOnce = 71,
    PackageSort = 72,
    VoidTestFloor = 73,
    AbilityNameSetting = 74,
    SendApplyList = 75,
    SendAddFriendList = 76,
    ArenaDailyOpenTimes = 80,
    DailyCopyDailyOpenTimes = 81,
    PetUnlockNotifyIDs = 82,
    GooglePlayAchievement = 83,
    MiJingFirstOpenIndex = 84,
    GotoComment = 85,
    RaidBossCompletedCount = 86,
    GettoZone3 = 87,
    RaidBossOpenTimes = 88,
    ActivityNotice = 89,
    SDK_AchievementHero = 90,
    SDK_AchievementLevel = 91,
    SDK_AchievementGod = 92,
    PAST_FIRST_BATTLE = 93,
    DailyOpenGirlBoardTimes = 94,
    HeroListSortTagNumber = 95,
    PayData = 96,
    RaidBossActivityEnterCount = 97,
    CommentWindowOpenTimes = 98,
    ActivityNoticeDisplay = 100,
    ErrorMessage = 99,
}

public enum LogMode
{
    None = 0,
    DEBUG = 1,
    PrintOnGUI = 2,
}

public enum MapUnitState
{
    None = 0,
    Run = 1,
    Idle = 2,
}

public enum MaterialSouceType
{
    Copy = 0,
    Item = 1,
}

/// <summary>
/// The struct holds four independent float edges with no constructor or checks. A default MoveRect
/// has all four at 0, and nothing keeps Up above Down or Right above Left. The Serializable
/// attribute lets serializers that honour System.SerializableAttribute write its public fields.
/// </summary>
[Serializable]
public struct MoveRect
{
    public float Up;
    public float Down;
    public float Left;
    public float Right;
}

public enum MsgDirection
{
    Left = 0,
    Right = 1,
}

/// <summary>
/// Prepare is 0 and so is the default. OnMovingAndBattle has value 6, above Finished (4) and Failed
/// (5), so a numeric test such as state &gt;= NPCGuardState.Finished also matches it.
/// </summary>
public enum NPCGuardState
{
    Prepare = 0,
    Refuse = 1,
    OnMoving = 2,
    WaitBattle = 3,
    Finished = 4,
    Failed = 5,
    OnMovingAndBattle = 6,
}

public enum NormalAttackEnum
{
    TheNearest = 0,
    Random = 1,
    Heal = 2,
    LowParabola = 3,
    HighParabola = 4,
    TheFarest = 5,
}

/// <summary>
/// The values are 0, 1, 4, 6, 12 and 13, with gaps between. Casting 2 gives an unnamed value whose
/// ToString is "2", not a member name.
/// </summary>
public enum NotificationType
{
    NONE = 0,
    SMITH = 1,
    TREASURE = 4,
    ENERGY = 6,
    FCM = 12,
    SMITHY_SSR = 13,
}

/// <summary>
/// Unkown is 0 and is the default. Remove_Bubble at 999 sits far above the highest other member,
/// RaidBossInvite at 20.
/// </summary>
public enum NotifyType
{
    Unkown = 0,
    Smithy_Reserve = 1,
    Shop_Refresh = 3,
    Hall_Mail = 4,
    Hall_Present = 5,
    Academy_Technology = 6,
    Canteen_Meal = 10,
    Prestige_Reward = 11,
    Lottery = 12,
    Canteen_Kitchen = 14,
    Arena_BeChallenged = 17,
    SingleRaidBoss = 18,
    ActivityRaidBoss = 19,
    RaidBossInvite = 20,
    Remove_Bubble = 999,
}

/// <summary>
/// Values run 0 to 46 in written order with no gaps, and None is the zero default.
/// </summary>
public enum NoviceActionType
{
    None = 0,
    MaskUI = 1,
    Click = 2,
    LockUIClick = 3,
    Bubble = 4,
    AddPrefab = 5,
    TowerBubble = 6,
    SwitchZoneMap = 7,
    EnterCampaign = 8,
    DeleteGameObject = 9,
    OpenUIWindow = 10,
    OpenHeroDetail = 11,
    OpenTowerRoom = 12,
    RecordData = 13,
    SwitchSceen = 14,
    ShowHideZoneHero = 15,
    MoveTransformPosition = 16,
    MaskGameObject = 17,
    HeroEquipItem = 18,
    HideUI = 19,
    MaskTowerRoom = 20,
    WaitTime = 21,
    Talk = 22,
    OpenFormation = 23,
    WaitNetResponse = 24,
    BattlePause = 25,
    BattleWaitStory = 26,
    BattleWaitDestiny = 27,
    BattleWaitAbilityAttack = 28,
    ShowHideSystemButton = 29,
    SetZoneHeroList = 30,
    SetZoneHeroPosition = 31,
    ShowHideCampaignPoint = 32,
    EnableZoneUnitFollow = 33,
    UseItem = 34,
    SetZoneHeroMoveTo = 35,
    SetNoviceCameraLock = 36,
    EnterTown = 37,
    TweenAlphaScreen = 38,
    AddBattleStory = 39,
    ExecuteScript = 40,
    WaitRubbishNotify = 41,
    WaitSceneLoading = 42,
    DialogueContinue = 43,
    CheckSocketConnect = 44,
    OpenActivitySign = 45,
    SetAutoBattle = 46,
}

/// <summary>
/// Most conditions come as a check and its opposite. Early pairs are 10 apart, as UIOpened 30 and
/// UIClosed 40 are. Later pairs are 1 apart, as SceenEqual 170 and SceenNotEqual 171 are.
/// HeroEquipedItem 180, CurrentCampaignID 210, GamerCreated 230, SpecialState 240, SmithyInCD 280
/// and ScriptValidate 290 have no counterpart member.
/// </summary>
public enum NoviceConditionType
{
    None = 0,
    LevelUpperThen = 10,
    LevelLowerThen = 20,
    UIOpened = 30,
    UIClosed = 40,
    BattleCompleted = 50,
    BattleNotCompleted = 60,
    QuestCompleted = 70,
    QuestNotCompleted = 80,
    RewardAcquired = 90,
    RewardNotAcquired = 100,
    MoviePlayed = 110,
    MovieNotPlayed = 120,
    FunctionOpend = 130,
    FunctionNotOpend = 140,
    NoviceNodeCompleted = 150,
    NoviceNodeNotCompleted = 160,
    SceenEqual = 170,
    SceenNotEqual = 171,
    HeroEquipedItem = 180,
    CheckDataRecorded = 190,
    CheckDataNotRecorded = 191,
    WindowOpened = 200,
    WindowNotOpened = 201,
    TowerRoomOpend = 202,
    TowerRoomNotOpend = 203,
    CurrentCampaignID = 210,
    HasItemID = 220,
    NotHasItemID = 221,
    GamerCreated = 230,
    SpecialState = 240,
    TownEqual = 250,
    TownNotEqual = 251,
    HeroInFormation = 270,
    HeroNotInFormation = 271,
    SmithyInCD = 280,
    ScriptValidate = 290,
}

/// <summary>
/// Values run 0 to 34 in written order with no gaps. A new trigger given 35 leaves every existing
/// value unchanged.
/// </summary>
public enum NoviceTriggerType
{
    None = 0,
    ClickTownInNovice = 1,
    ClickTownKaYi = 2,
    EnterGame = 3,
    FinishBattle = 4,
    EnterZone = 5,
    NoviceEnterTower = 6,
    NoviceClickTown = 7,
    EnterZoneFinished = 8,
    LevelUp = 9,
    CompleteQuest = 10,
    FirstTransport = 11,
    EnterCampaign = 12,
    TowerRoomOpen = 13,
    GainNewHero = 14,
    ClickFormationBack = 15,
    EnterBattle = 16,
    OpenWindow = 17,
    FinishEquipRefineAndCanForging = 18,
    FinishedCampaign = 19,
    EnterGameAfterData = 20,
    OnClickMapInTown = 21,
    TriggerBattleStory = 22,
    EnterTown = 23,
    AcceptQuest = 24,
    EnterFormation = 25,
    BattleBossSkillPer90 = 26,
    NoviceTrigger = 27,
    DestinyUseFinish = 28,
    HeroStarUpgrade = 29,
    HeroEquipItemRarity = 30,
    TownUIOpen = 31,
    CampaignInFormation = 32,
    CloseWindow = 33,
    EnterTowerFinished = 34,
}

public enum OperateConfirmType
{
    Unknown = 0,
    HeroEquip = 1,
    SetMoJingAffect = 2,
}

public enum OperatorActionType
{
    MouseDown = 0,
    MouseHold = 1,
    MouseUp = 2,
}

public enum PetAIEnum
{
    IceFairy = 0,
    FuguBaby = 1,
    ElectromagnetismMan = 2,
}

/// <summary>
/// These are signed values: (int)PosStatus.Left is -1 and (int)PosStatus.Right is 1. The zero
/// default is Middle.
/// </summary>
public enum PosStatus
{
    Left = -1,
    Middle = 0,
    Right = 1,
}

public enum QuestGuideType
{
    None = 0,
    NPC = 1,
    SecretLand = 2,
    TownInvestigate = 3,
    Copy = 4,
    CampaignBoss = 5,
    TownPos = 6,
}

/// <summary>
/// Values rise with written order from Common 1 to Heirloom 7. A comparison such as rarity &gt;=
/// Rarity.Epic therefore matches Epic, Legendary, Artifact and Heirloom. Unknown (0) sorts below
/// every named rarity.
/// </summary>
public enum Rarity
{
    Unknown = 0,
    Common = 1,
    Uncommon = 2,
    Rare = 3,
    Epic = 4,
    Legendary = 5,
    Artifact = 6,
    Heirloom = 7,
}

public enum RedPointSystemType
{
    None = 0,
    Canteen = 1,
    Reputation = 2,
    NormalShop = 3,
    ArenaShop = 4,
    VoidTestShop = 5,
    Sign = 6,
    Smithy = 7,
    Lottery = 8,
    Social = 9,
    TreasureMap = 10,
    Arena = 11,
    VoidTest = 12,
    MyShadow = 13,
    Technology = 14,
    GuildRaidBoss = 15,
    GuildWarActivity = 16,
    GuildWarFree = 17,
}

/// <summary>
/// Values 2, 5, 6, 7 and 12 have no member. From 13 upward the run is contiguous to ActivityNotice
/// at 39.
/// </summary>
public enum RedPointTye
{
    None = 0,
    HeroWhole = 1,
    QuestWhole = 3,
    QuestDaily = 4,
    Pet = 8,
    PetFaith = 9,
    PetDestiny = 10,
    QuestAchievement = 11,
    QuestRegion = 13,
    PetRune = 14,
    Tower = 15,
    AdventureQuest = 16,
    TreasureMap = 17,
    Arena = 18,
    VoidTest = 19,
    ExtraButton = 20,
    ArenaShop = 21,
    SocialApply = 22,
    DailyCopy = 23,
    Association = 24,
    FightBtn = 25,
    ArenaReward = 26,
    ArenaWinBoxReward = 27,
    GuildWant = 28,
    GuildDonate = 29,
    Lottery = 30,
    AdventureGuide = 31,
    Copy = 32,
    MiJing = 33,
    GuildApply = 34,
    RaidBoss = 35,
    GuildRaidBoss = 36,
    GuildWarActivity = 37,
    GuildWarFree = 38,
    ActivityNotice = 39,
}

public enum ReloginStatus
{
    None = 0,
    PassportChange = 1,
    Shutdown = 2,
    ServerReboot = 3,
}

public enum ReturnMode
{
    CLOSEOBJECT = 0,
    SWITCHSCENE = 1,
}

/// <summary>
/// No member is 0, so default(RoomStatus) is an unnamed value rather than Opened.
/// </summary>
public enum RoomStatus
{
    Opened = 1,
    Locked = 2,
    Opening = 3,
    Disable = 4,
}

/// <summary>
/// None is 99 while Loading is 0, so default(SceneType) and any unassigned field read as Loading,
/// not None. Value 2 has no member.
/// </summary>
public enum SceneType
{
    None = 99,
    Loading = 0,
    UserLogin = 1,
    Battle = 3,
    Tower = 4,
    Zone = 5,
    FirstLoad = 6,
    CG = 7,
    Drama = 8,
    MijingScene = 9,
    VoidScene = 10,
}

/// <summary>
/// None is 4, so the zero default is InCamp. A field meant to start with no selection must be set
/// to None explicitly.
/// </summary>
public enum SelectAIEnum
{
    InCamp = 0,
    InRangeBySelf = 1,
    TheNearest = 2,
    RandomInRangeBySelf = 3,
    None = 4,
    Cone60 = 5,
    Cone120 = 6,
    HeroFront = 7,
    HeroBack = 8,
    CurrentTarget = 9,
    Farest = 10,
    Cone90 = 11,
    Rectangle = 12,
    FarestRectangle = 13,
    Destiny = 14,
    Cone45 = 15,
    MinHpPercent = 16,
    RandomDebuff = 17,
    FarestNoCurrent = 18,
}

public enum SelectOperatorEnum
{
    None = 0,
    Range = 1,
    Direction = 2,
    Summon = 3,
    DragLine = 4,
    MultiSelect = 5,
}

public enum SelectTargerCampEnum
{
    Friend = 0,
    Enemy = 1,
    Myself = 2,
    All = 3,
    Pet = 4,
}

/// <summary>
/// The values are contiguous from 0 to 42 in three runs: Rank01–Rank12 at 0–11, Hero01–Hero19 at
/// 12–30 and God01–God12 at 31–42. A new Rank13 inside these runs would have to take a value above
/// 42, or it would duplicate Hero01 at 12.
/// </summary>
public enum SendAchievementToSDKEnum
{
    Rank01 = 0,
    Rank02 = 1,
    Rank03 = 2,
    Rank04 = 3,
    Rank05 = 4,
    Rank06 = 5,
    Rank07 = 6,
    Rank08 = 7,
    Rank09 = 8,
    Rank10 = 9,
    Rank11 = 10,
    Rank12 = 11,
    Hero01 = 12,
    Hero02 = 13,
    Hero03 = 14,
    Hero04 = 15,
    Hero05 = 16,
    Hero06 = 17,
    Hero07 = 18,
    Hero08 = 19,
    Hero09 = 20,
    Hero10 = 21,
    Hero11 = 22,
    Hero12 = 23,
    Hero13 = 24,
    Hero14 = 25,
    Hero15 = 26,
    Hero16 = 27,
    Hero17 = 28,
    Hero18 = 29,
    Hero19 = 30,
    God01 = 31,
    God02 = 32,
    God03 = 33,
    God04 = 34,
    God05 = 35,
    God06 = 36,
    God07 = 37,
    God08 = 38,
    God09 = 39,
    God10 = 40,
    God11 = 41,
    God12 = 42,
}

/// <summary>
/// The stage members take 0 to 14, three per stage for five stages, and tutorial_1 to tutorial_3
/// take 15 to 17. Level1, Level3, Level5 and Level9 take the consecutive values 18 to 21, whatever
/// number their names carry.
/// </summary>
public enum SendEventToSDKEnum
{
    stage1_1 = 0,
    stage1_2 = 1,
    stage1_3 = 2,
    stage2_1 = 3,
    stage2_2 = 4,
    stage2_3 = 5,
    stage3_1 = 6,
    stage3_2 = 7,
    stage3_3 = 8,
    stage4_1 = 9,
    stage4_2 = 10,
    stage4_3 = 11,
    stage5_1 = 12,
    stage5_2 = 13,
    stage5_3 = 14,
    tutorial_1 = 15,
    tutorial_2 = 16,
    tutorial_3 = 17,
    Level1 = 18,
    Level3 = 19,
    Level5 = 20,
    Level9 = 21,
    RoomShop = 22,
    RoomAcademy = 23,
    Arena = 24,
    Sweep = 25,
    Guild = 26,
    VoidTest = 27,
    WorldQuest = 28,
    /// <summary>
    /// The separator in these three names is the full-width low line (U+FF3F), not an ASCII
    /// underscore. ToString and nameof produce that character, and Enum.Parse given an ASCII
    /// underscore finds no match.
    /// </summary>
    tutorial＿battle1 = 29,
    tutorial＿battle2 = 30,
    tutorial＿battle3 = 31,
    donjon_open = 32,
    first_raid_boss = 33,
    fifth_raid_boss = 34,
    tenth_raid_boss = 35,
}

public enum ShareType
{
    None = 0,
    GainHero = 1,
    PassMiJing = 2,
    BeatBoss = 3,
    PassCopyTreasure = 4,
    Fashion = 5,
}

/// <summary>
/// None is 0 and the default, even though it is written before Left (-1). (int)Slider.Left is -1.
/// </summary>
public enum Slider
{
    None = 0,
    Left = -1,
    Right = 1,
}

/// <summary>
/// Invincible is 0, so a zero-initialised field reads as Invincible.
/// </summary>
public enum SpecialPropertyEnum
{
    Invincible = 0,
    OneHpHurt = 1,
    Immobilize = 2,
    HurtReduce = 3,
    IceCream = 4,
}

public enum SummonEnum
{
    Arrow = 0,
    Shield = 1,
    Sword = 2,
    Wand = 3,
}

public enum TipPosition
{
    Normal = 0,
    Crosswise = 1,
    LeftTop = 2,
    Left = 3,
    LeftAbreast = 4,
    RightAbreast = 5,
    BattleAbilityTip = 6,
}

public enum TipType
{
    Message = 0,
    HeroInfo = 1,
}

/// <summary>
/// No member is 0, so default(TowerActionStatus) is an unnamed value rather than Playing.
/// </summary>
public enum TowerActionStatus
{
    Playing = 1,
    Pause = 2,
    Stop = 3,
}
