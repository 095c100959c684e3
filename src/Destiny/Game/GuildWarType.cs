/*
 * Kind of guild war, Activity or Free, with None as the zero default.
 */
namespace Destiny.Game
{
    public enum GuildWarType
    {
        None = 0,
        Activity = 1,
        Free = 2,
    }
}
