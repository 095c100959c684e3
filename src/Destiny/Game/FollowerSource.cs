/*
 * Configuration row for a follower: ExpID, name, mob ID, tag texts, town ID, icon, talk entries
 * with a TalkCD value, a float zone scale and a type.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class FollowerSource
    {
        public int SourceVersion { get; set; }

        public int ExpID { get; set; }

        public string Name { get; set; }

        public int MobID { get; set; }

        public List<TagText> TextList { get; set; }

        public int TownID { get; set; }

        public string Icon { get; set; }

        public List<FollowerTalk> TalkList { get; set; }

        public int TalkCD { get; set; }

        public float ZoneScale { get; set; }

        public FollowerType Type { get; set; }
    }
}
