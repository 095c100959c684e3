/*
 * Process-wide singleton holding the current guild detail and guild gamer; both fields start null.
 */
namespace Destiny.Game
{
    public class GuildCache
    {
        public static readonly GuildCache Instance = new GuildCache();

        public GuildDetailDisplay MyGuildDetail;

        public GuildGamer MyGuildGamer;
    }
}
