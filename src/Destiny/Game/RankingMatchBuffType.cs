namespace Destiny.Game
{
    public enum RankingMatchBuffType
    {
        /// <summary>
        /// None = 0 means no buff.
        /// </summary>
        None = 0,

        /// <summary>
        /// 连胜BUFF
        /// </summary>
        IncreaseDamage = 1, // 增加伤害

        /// <summary>
        /// 连负BUFF
        /// </summary>
        IncreaseTakingDamage = 2 // 增加承受的伤害
    }
}
