using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ShareSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ShareID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public ShareType ShareType { get; set; }

        public int HeroID { get; set; }

        public int FashionID { get; set; }

        public int CampaignID { get; set; }

        public int SourceID { get { return ShareID; } set { ShareID = value; } }

        public string SourceName { get { return "ShareSource"; } }

        public void Initialize()
        {
        }
    }
}
