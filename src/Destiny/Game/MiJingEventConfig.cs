/*
 * Event definition for a MiJing room holding a tag, a type, a string position, a chance, text, a
 * NotInitial flag, a string list and a name. MiJingRoomSource holds lists of these.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MiJingEventConfig
    {
        public string Tag { get; set; }

        public MiJingEventType Type { get; set; }

        public string Position { get; set; }

        public int Chance { get; set; }

        public string Text { get; set; }

        public bool NotInitial { get; set; }

        public List<string> ListData { get; set; }

        public string Name { get; set; }
    }
}
