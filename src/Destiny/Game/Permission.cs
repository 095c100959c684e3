/*
 * Guild permissions numbered from 1 to 7, so a zero value names no permission.
 */
namespace Destiny.Game
{
    public enum Permission
    {
        ChangeTitle = 1,
        Kick = 2,
        ChangeAnnouncement = 3,
        Approval = 4,
        Dissolve = 5,
        ChangeIcon = 6,
        SetGuildPointAutoChange = 7,
    }
}
