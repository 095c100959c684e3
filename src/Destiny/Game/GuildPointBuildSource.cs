/*
 * Config row keyed by GuildPointBuildID holding a level, several integer values and two
 * MaterialItem lists, MaterialList and RewardValueList. Both lists are null until assigned, and
 * the integers default to 0.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class GuildPointBuildSource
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
    }
}
