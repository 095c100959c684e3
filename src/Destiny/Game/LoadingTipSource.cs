/*
 * Loading tip config row keyed by LoadingTipID. It holds texts, an image name, campaign and quest
 * unlock values, first-time display triggers for a battle, a zone or a SystemType, and hero and
 * fashion links.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class LoadingTipSource
    {
        public int SourceVersion { get; set; }

        public int LoadingTipID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public int UnlockCampaign { get; set; }

        public int UnlockQuest { get; set; }

        public string ImgName { get; set; }

        public int ShowFirstTimeBattleID { get; set; }

        public int ShowFirstTimeZoneID { get; set; }

        public SystemType ShowFirstTimeFuncionOpen { get; set; }

        public int HeroID { get; set; }

        public int FashionID { get; set; }
    }
}
