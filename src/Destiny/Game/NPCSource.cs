/*
 * NPC config row keyed by NPCID. It holds a mob link, texts, sounds, a type and tag name, and
 * placement values (town, zone, scale, rotation). It also carries quest-based visibility rules,
 * transport targets, a copy chapter, start and end drama lists and normal talks.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class NPCSource
    {
        public int SourceVersion { get; set; }

        public int NPCID { get; set; }

        public string Name { get; set; }

        public int MobID { get; set; }

        public List<TagText> TextList { get; set; }

        public List<MobSound> MobSoundList { get; set; }

        public NPCType Type { get; set; }

        public string TagName { get; set; }

        public int TownID { get; set; }

        public int ZoneID { get; set; }

        /// <summary>
        /// These visibility rules use integer quest IDs, while the objective-based rules are
        /// strings.
        /// </summary>
        public int RequireAcceptQuestVisible { get; set; }

        public int RequireCompleteQuestHidden { get; set; }

        public int RequireAcceptQuestHidden { get; set; }

        public string RequireCompleteObjectiveHidden { get; set; }

        public float ScaleRadio { get; set; }

        public float Rotation { get; set; }

        public int RequireCompleteQuestVisible { get; set; }

        /// <summary>
        /// The transport target is split over a zone ID, a tag name and a town ID that is declared
        /// further down.
        /// </summary>
        public int TransportZoneID { get; set; }

        public string TransportTagName { get; set; }

        public int CopyChapterID { get; set; }

        public float SelectRangeModify { get; set; }

        /// <summary>
        /// Start and end dramas are separate AreaNPCDrama lists, both null until assigned.
        /// </summary>
        public List<AreaNPCDrama> StartDramaList { get; set; }

        public List<AreaNPCDrama> EndDramaList { get; set; }

        public int TransportTownID { get; set; }

        public bool IsRedNameShow { get; set; }

        public List<NPCNormalTalk> NormalTalkList { get; set; }

        public string RequireCompleteQuestObjectiveShow { get; set; }

        public bool IsNPCTurnDisable { get; set; }
    }
}
