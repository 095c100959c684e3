namespace Destiny.Game
{
    using System.ComponentModel;

    /// <summary>
    /// DefaultValue is metadata only; default(QuestType) is Unknown because Unknown is 0.
    /// </summary>
    [DefaultValue(Unknown)]
    public enum QuestType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        
        /// <summary>
        /// 主线任务
        /// </summary>
        Main = 1,

        /// <summary>
        /// 日常
        /// </summary>
        Daily = 2,

        /// <summary>
        /// 冒险
        /// </summary>
        Adventure = 3,

        /// <summary>
        /// 公会
        /// </summary>
        Guild = 4,

        /// <summary>
        /// 活动
        /// </summary>
        Activity = 5,

        /// <summary>
        /// 限时任务
        /// </summary>
        Event = 6,

        /// <summary>
        /// 剧情任务
        /// </summary>
        Drama = 7,

        /// <summary>
        /// 剧情分支
        /// </summary>
        DramaBranch = 8,

        /// <summary>
        /// 隐藏任务
        /// </summary>
        Hidden = 9,

        /// <summary>
        /// 剧情钥匙任务
        /// </summary>
        DramaKey = 10,

        /// <summary>
        /// 潜渊任务
        /// </summary>
        NewGamerQuest = 11,

        /// <summary>
        /// 12 and 13 are unused between NewGamerQuest and Repeat, and Avatar 16 is the highest
        /// value.
        /// </summary>
        Repeat = 14,

        AdventureGuide = 15,
        Avatar = 16
    }
}
