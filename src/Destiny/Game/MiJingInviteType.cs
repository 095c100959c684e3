/*
 * Where a MiJing invite is sent: to friends or to the guild.
 */
namespace Destiny.Game
{
    /// <summary>
    /// 秘境邀请类型
    /// </summary>
    public enum MiJingInviteType
    {
        None = 0,
        Friend = 1,
        Guild = 2
    }
}
