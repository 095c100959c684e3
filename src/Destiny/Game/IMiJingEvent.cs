/*
 * An event placed in a MiJing room, with a tag, a room ID and a read-only MiJingEventType.
 */
namespace Destiny.Game
{
    using System;

    public interface IMiJingEvent
    {
        string Tag { get; set; }

        MiJingEventType Type { get; }

        int RoomID { get; set; }
    }
}
