using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class DialogueImgSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ImgID { get; set; }

        public string Name { get; set; }

        public int MobID { get; set; }

        public List<DialogueImgComponent> ListComponent { get; set; }

        public int ImgSeq { get; set; }

        public int SourceID { get { return ImgID; } set { ImgID = value; } }

        public string SourceName { get { return "DialogueImgSource"; } }

        public void Initialize()
        {
        }
    }
}
