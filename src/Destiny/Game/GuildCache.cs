namespace Destiny.Game
{
    public class GuildCache
    {
        public static readonly GuildCache Instance = new GuildCache();

        public GuildGamer MyGuildGamer;
    }
}
