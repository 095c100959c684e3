/*
 * Map unit definition holding a tag, a MiJingEventType, an asset path, a position, a string list
 * and an event name. It also carries five MijingEventEffect cues, StartEvent, TriggerEvent,
 * TriggerHero, EndEvent and EndHero, each null until assigned.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MijingUnitConfig
    {
        public string Tag { get; set; }

        public MiJingEventType Type { get; set; }

        public string Path { get; set; }

        public string Position { get; set; }

        public List<string> ListData { get; set; }

        public string EventName { get; set; }

        public MijingEventEffect TriggerEvent { get; set; }

        public MijingEventEffect TriggerHero { get; set; }

        public MijingEventEffect EndEvent { get; set; }

        public MijingEventEffect EndHero { get; set; }

        public MijingEventEffect StartEvent { get; set; }
    }
}
