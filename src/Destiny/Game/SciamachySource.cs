/*
 * Versioned data record keyed by SciamachyID, holding one battle ID, a SciamachyMode and display
 * texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SciamachySource
    {
        public int SourceVersion { get; set; }

        public int SciamachyID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int BattleID { get; set; }

        public SciamachyMode Mode { get; set; }
    }
}
