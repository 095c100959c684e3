namespace Destiny.Game
{
    /// <summary>
    /// Friend = 0, so a zero-initialized status reads as Friend rather than as no relation.
    /// </summary>
    public enum SocialGamerStatus
    {
        /// <summary>
        /// 好友
        /// </summary>
        Friend = 0,
        
        /// <summary>
        /// 被删除 不再好友中
        /// </summary>
        Delete = 1, 

        /// <summary>
        /// 申请加为好友
        /// </summary>
        Apply = 2,

        /// <summary>
        /// 授权搜索
        /// </summary>
        Search = 3
    }
}
