/*
 * Holds one special activity's configuration: identity and text, objectives, groups that each pair
 * a reward ID with a rank size, game effects, repeat, display, auto-reward and collection flags, a
 * maximum reward number, type and icon. List properties start null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SpecialActivitySource
    {
        public int SourceVersion { get; set; }

        public int SpecialActivityID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<Objective> ObjectiveList { get; set; }

        public List<SpecialActivityGroup> GroupList { get; set; }

        public List<GameEffect> EffectList { get; set; }

        public bool IsRepeatable { get; set; }

        public int MaxRewardNumber { get; set; }

        public bool IsDisplay { get; set; }

        public SpecialActivityType Type { get; set; }

        public bool AutoReward { get; set; }

        public string Icon { get; set; }

        public bool IsFromCollection { get; set; }
    }
}
