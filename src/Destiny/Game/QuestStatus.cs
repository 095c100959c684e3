namespace Destiny.Game
{
    public enum QuestStatus
    {
        Unknown = 0,
        /// <summary>
        /// 未接取
        /// </summary>
        UnGet = 1,
        
        /// <summary>
        /// 进行中
        /// </summary>
        OnGoing = 2,

        /// <summary>
        /// 完成待领取
        /// </summary>
        Complete = 3,
        
        /// <summary>
        /// 未开启
        /// </summary>
        Locked = 4,

        /// <summary>
        /// 完成并且奖励已领取
        /// </summary>
        Rewarded = 5,
		
        /// <summary>
        /// RequireItem 98 and CompleteButLevelNotEnough 99 lie outside 0 to 5, so a range check
        /// that stops at Rewarded leaves them out.
        /// </summary>
        RequireItem = 98,

        /// <summary>
        /// 满足任务条件但未开启
        /// </summary>
        CompleteButLevelNotEnough = 99
	}
}
