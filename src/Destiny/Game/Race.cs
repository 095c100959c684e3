namespace Destiny.Game
{
    /// <summary>
    /// 英雄 种族类型
    /// </summary>
    public enum Race
    {
        /// <summary>
        /// Unknown = 0, and the races run 1 to 3.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 人类
        /// </summary>
        Human = 1,

        /// <summary>
        /// 亡灵
        /// </summary>
        UnDeadType = 2,

        /// <summary>
        /// 恶魔
        /// </summary>
        Demon = 3,
    }
}
