using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MiJingRoomSource : ISource
    {
        public int SourceVersion { get; set; }

        public int MiJingRoomID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<MiJingEventConfig> EventList { get; set; }

        public bool IsSafeHouse { get; set; }

        public string RoomMark { get; set; }

        public string RoomMapTag { get; set; }

        public int SourceID { get { return MiJingRoomID; } set { MiJingRoomID = value; } }

        public string SourceName { get { return "MiJingRoomSource"; } }

        public void Initialize()
        {
        }
    }
}
