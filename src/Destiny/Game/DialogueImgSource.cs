/*
 * Configuration row for a dialogue image: ID, name, mob ID, a sequence number and its image
 * components.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class DialogueImgSource
    {
        public int SourceVersion { get; set; }

        public int ImgID { get; set; }

        public string Name { get; set; }

        public int MobID { get; set; }

        public List<DialogueImgComponent> ListComponent { get; set; }

        public int ImgSeq { get; set; }
    }
}
