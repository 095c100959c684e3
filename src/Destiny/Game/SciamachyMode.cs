namespace Destiny.Game
{
    /// <summary>
    /// 竞技场的挑战类型
    /// </summary>
    public enum SciamachyMode
    {
        /// <summary>
        /// None = 0; Normal and StrongHero are 1 and 2.
        /// </summary>
        None = 0,

        /// <summary>
        /// 平民挑战
        /// </summary>
        Normal = 1,

        /// <summary>
        /// 平民无视排名挑战
        /// </summary>
        StrongHero = 2,
    }
}
