/*
 * Common shape of a guild message: its GuildMessageType, date and an expired flag.
 */
namespace Destiny.Game
{
    using System;

    public interface IGuildMessage
    {
        GuildMessageType Type { get; set; }

        DateTime Date { get; set; }

        bool HasExpired { get; set; }
	}
}
