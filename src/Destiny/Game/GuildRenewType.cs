/*
 * Kinds of guild data change, such as members, titles, chat, experience and donations; None is 0.
 */
namespace Destiny.Game
{
    public enum GuildRenewType
    {
        None = 0,
        AddMember = 1,
        MemberLeave = 2,
        RenewBaseInfo = 3,
        TitleRenew = 4,
        Chat = 5,
        ExpRenew = 6,
        MemberDonate = 7,
        MemberInfoRenew = 8,
    }
}
