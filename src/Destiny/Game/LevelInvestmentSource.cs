/*
 * Config row keyed by LevelInvestmentID with a name, tag texts and ValueRewardConfig rewards. Both
 * lists stay null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class LevelInvestmentSource
    {
        public int SourceVersion { get; set; }

        public int LevelInvestmentID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ValueRewardConfig> RewardList { get; set; }
    }
}
