namespace Destiny.Game
{
    /// <summary>
    /// 排行榜的类型枚举
    /// </summary>
    public enum LadderType
    {
        /// <summary>
        /// Values 1 to 11 and 100 to 103 form two separate blocks, and 12 to 99 are unused.
        /// LimitLadderType numbers similar names differently: FirstCompleteTown is 102 here but 3
        /// there. Casting between the two enums therefore gives the wrong member.
        /// </summary>
        None = 0,

        /// <summary>
        /// 玩家等级（玩家自己）
        /// </summary>
        Level = 1,

        /// <summary>
        /// 战斗力（玩家自己）
        /// </summary>
        Fighting = 2,

        /// <summary>
        /// 公会（玩家在做自己）
        /// </summary>
        Guild = 3,

        /// <summary>
        /// 虚空试炼层数（玩家自己）
        /// </summary>
        VoidTest = 4,

        /// <summary>
        /// 圣石数量（玩家自己）
        /// </summary>
        StoneNumber = 5,

        /// <summary>
        /// 秘境单次积分之玩家自己
        /// </summary>
        MiJing = 6,

        /// <summary>
        /// 排位赛
        /// </summary>
        RankingMatch = 7,

        /// <summary>
        /// 竞技场
        /// </summary>
        Arena = 8,


        /// <summary>
        /// 英雄图鉴
        /// </summary>
        HeroWiki = 9,

        /// <summary>
        /// 冒险世界
        /// </summary>
        AdventureChapter = 10,

        //RaidBoss
        RaidBoss = 11,

        /// <summary>
        /// 英雄持有
        /// </summary>
        HeroCollection = 100,

        /// <summary>
        /// 道具持有
        /// </summary>
        ItemCollection = 101,

        /// <summary>
        /// 第一序列完成
        /// </summary>
        FirstCompleteTown = 102,

        /// <summary>
        /// 累计抽卡
        /// </summary>
        Lottery = 103
    }
}
