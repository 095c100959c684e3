/*
 * Room config row keyed by MiJingRoomID with texts, MiJingEventConfig entries, a safe-house flag
 * and two string marks. Its lists are null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MiJingRoomSource
    {
        public int SourceVersion { get; set; }

        public int MiJingRoomID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<MiJingEventConfig> EventList { get; set; }

        public bool IsSafeHouse { get; set; }

        public string RoomMark { get; set; }

        public string RoomMapTag { get; set; }
    }
}
