using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class LevelInvestmentSource : ISource
    {
        public int SourceVersion { get; set; }

        public int LevelInvestmentID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<ValueRewardConfig> RewardList { get; set; }

        public int SourceID { get { return LevelInvestmentID; } set { LevelInvestmentID = value; } }

        public string SourceName { get { return "LevelInvestmentSource"; } }

        public void Initialize()
        {
        }
    }
}
