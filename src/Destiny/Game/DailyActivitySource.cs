/*
 * Configuration row for a daily activity: version, ID, name, tag texts and icon, plus objectives,
 * groups, buffs, periods, required level and final material rewards. The same DailyActivityBuff
 * type also fills each Gamer's own buff list.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class DailyActivitySource
    {
        public int SourceVersion { get; set; }

        public int DailyActivityID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public string Icon { get; set; }

        public List<Objective> ObjectiveList { get; set; }

        public List<DailyActivityGroup> GroupList { get; set; }

        public List<DailyActivityBuff> BuffList { get; set; }

        public List<Period> PeriodList { get; set; }

        public int RequireLevel { get; set; }

        public List<MaterialItem> FinalRewardList { get; set; }
    }
}
