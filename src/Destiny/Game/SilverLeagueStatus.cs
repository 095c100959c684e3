namespace Destiny.Game
{
    /// <summary>
    /// None = 0, and values rise in declaration order from Melee 1 to ShowResult 6.
    /// </summary>
    public enum SilverLeagueStatus
    {
        None = 0,

        /// <summary>
        /// 乱斗阶段
        /// </summary>
        Melee = 1,

        /// <summary>
        /// 等待晋级阶段
        /// </summary>
        WaitEliminationPhase1 = 2,

        /// <summary>
        /// 晋级阶段
        /// </summary>
        EliminationPhase1 = 3,

        WaitEliminationPhase2 = 4,

        EliminationPhase2 = 5,

        ShowResult = 6,
    }
}
