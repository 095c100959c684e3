namespace Destiny.Game
{
    public enum ShadowHireType
    {
        /// <summary>
        /// None = 0 means no hire source.
        /// </summary>
        None = 0,
        /// <summary>
        /// 世界列表聘用
        /// </summary>
        World = 1,

        /// <summary>
        /// 好友列表聘用
        /// </summary>
        Friend = 2,
        
        /// <summary>
        /// 公会列表聘用
        /// </summary>
        Guild = 3,
    }
}
