/*
 * How a guild takes new members: join at once, apply first, or not at all.
 */
namespace Destiny.Game
{
    public enum GuildApplyStatus
    {
        DirectlyJoin = 0,
        OnlyApply = 1,
        Forbidden = 2,
    }
}
