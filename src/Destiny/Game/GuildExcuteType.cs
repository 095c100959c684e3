/*
 * Guild operations to run, with None as the zero default, covering query and dissolve.
 */
namespace Destiny.Game
{
    public enum GuildExcuteType
    {
        None = 0,
        QueryGuild = 1,
        GuildDissolve = 2,
    }
}
