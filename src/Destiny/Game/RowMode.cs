namespace Destiny.Game
{
    /// <summary>
    /// 队位对战模式
    /// </summary>
    public enum RowMode
    {
        /// <summary>
        /// 前排位置模式
        /// </summary>
        FrontRow = 0,

        /// <summary>
        /// 中排位置模式
        /// </summary>
        MiddleRow = 1,

        /// <summary>
        /// 后排位置模式
        /// </summary>
        BehindRow = 2,
    }
}
