/*
 * NPC guard config row keyed by NPCGuardID that links an NPC by NPCID. It holds texts, a guard
 * type, an ordered list of NPCGuardNode path nodes and a fighting value.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class NPCGuardSource
    {
        public int SourceVersion { get; set; }

        public int NPCGuardID { get; set; }

        public string Name { get; set; }

        public int NPCID { get; set; }

        public List<TagText> TextList { get; set; }

        public NPCGuardType Type { get; set; }

        public List<NPCGuardNode> PathNodeList { get; set; }

        public int Fighting { get; set; }
    }
}
