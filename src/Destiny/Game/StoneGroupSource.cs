using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class StoneGroupSource : ISource
    {
        public int SourceVersion { get; set; }

        public int StoneGroupID { get; set; }

        public string Name { get; set; }

        public List<RandomStone> StoneList { get; set; }

        public int SourceID { get { return StoneGroupID; } set { StoneGroupID = value; } }

        public string SourceName { get { return "StoneGroupSource"; } }

        public void Initialize()
        {
        }
    }
}
