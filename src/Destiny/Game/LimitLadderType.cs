namespace Destiny.Game
{
    /// <summary>
    /// Only LevelLadder and FightingLadder share numbers with LadderType. FirstCompleteTown is 3
    /// here but 102 there.
    /// </summary>
    public enum LimitLadderType
    {
        None = 0,

        /// <summary>
        /// 等级排名
        /// </summary>
        LevelLadder = 1,

        /// <summary>
        /// 战斗力排名
        /// </summary>
        FightingLadder = 2,

        /// <summary>
        /// 第一序列完成数排名
        /// </summary>
        FirstCompleteTown = 3,

        /// <summary>
        /// 英雄持有量排名
        /// </summary>
        HeroCollectLadder = 4,

        /// <summary>
        /// 道具持有量排名
        /// </summary>
        ItemCollectLadder = 5,
	}
}
