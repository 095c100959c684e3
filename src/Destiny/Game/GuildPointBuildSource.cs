using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class GuildPointBuildSource : ISource
    {
        public int SourceVersion { get; set; }

        public int GuildPointBuildID { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public int ReputationRatio { get; set; }

        public int Prosperity { get; set; }

        public List<MaterialItem> MaterialList { get; set; }

        public List<MaterialItem> RewardValueList { get; set; }

        public int RMB { get; set; }

        public int SourceID { get { return GuildPointBuildID; } set { GuildPointBuildID = value; } }

        public string SourceName { get { return "GuildPointBuildSource"; } }

        public void Initialize()
        {
        }
    }
}
