namespace Destiny.Game
{
    /// <summary>
    /// 聊天消息的类型
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// None = 0, and Custom = 4 is the last value.
        /// </summary>
        None = 0,

        /// <summary>
        /// 聊天广告
        /// </summary>
        Advertisement = 1,

        /// <summary>
        /// 恶意消息
        /// </summary>
        DirtyWords = 2,

        Repeat = 3,
        
        Custom = 4
    }
}
