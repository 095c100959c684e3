/*
 * Status of a guild war couple; Unknown is 0, the default for an unset value.
 */
namespace Destiny.Game
{
    public enum GuildWarCoupleStatus
    {
        Unknown = 0,
        Normal = 1,
    }
}
