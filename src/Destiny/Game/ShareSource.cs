/*
 * Versioned data record keyed by ShareID: a ShareType, display texts, and hero, fashion and
 * campaign IDs.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ShareSource
    {
        public int SourceVersion { get; set; }

        public int ShareID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public ShareType ShareType { get; set; }

        public int HeroID { get; set; }

        public int FashionID { get; set; }

        public int CampaignID { get; set; }
    }
}
