/*
 * Holds one technology's configuration and implements ISource. SourceID is an alias for
 * TechnologyID, so setting either changes both, and SourceName always returns the fixed text
 * "TechnologySource". Its BuffList entries are what TechnologyHelper sums.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class TechnologySource : ISource
    {
        public int SourceVersion { get; set; }

        public int TechnologyID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public TechnologyType Type { get; set; }

        public List<TechnologyBuffConfig> BuffList { get; set; }

        public int RootID { get; set; }

        public int Level { get; set; }

        public string Icon { get; set; }

        public int RequireTotalPoint { get; set; }

        public int CostTechPoint { get; set; }

        public int SourceID { get { return TechnologyID; } set { TechnologyID = value; } }

        public string SourceName { get { return "TechnologySource"; } }

        /// <summary>
        /// The body is empty, so calling Initialize changes nothing.
        /// </summary>
        public void Initialize()
        {
        }
    }
}
