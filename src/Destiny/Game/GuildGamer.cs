/*
 * Holds a guild name and a title; GuildCache keeps one as MyGuildGamer.
 */
namespace Destiny.Game
{
    public class GuildGamer
    {
        public string GuildName;

        public Title Title;
    }
}
