namespace Destiny.Game
{
    /// <summary>
    /// 进度跟踪类型
    /// </summary>
    public enum ProgressTrackType
    {
        /// <summary>
        /// 任务
        /// </summary>
        Quest = 0,
        /// <summary>
        /// SpecialActivity is 1 here but 3 in ProgressType, and Quest is 0 here but 1 there.
        /// </summary>
        SpecialActivity = 1,
    }
}
