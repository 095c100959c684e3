namespace Destiny.Game
{
    public enum ProgressType
    {
        /// <summary>
        /// IProgressUser exposes this type, and Unknown = 0. Quest is 1 here but 0 in
        /// ProgressTrackType.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 任务
        /// </summary>
        Quest = 1,
        /// <summary>
        /// 成就
        /// </summary>
        Achievement = 2,

        /// <summary>
        /// 专属活动
        /// </summary>
        SpecialActivity = 3,

        /// <summary>
        /// 世界任务
        /// </summary>
        WorldQuest = 4,

        /// <summary>
        /// 冒险指南
        /// </summary>
        AdventureGuide = 5,

        /// <summary>
        /// 日常活动
        /// </summary>
        DailyActivity = 6,
    }
}
