using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class EnchantStoneSource : ISource
    {
        public int SourceVersion { get; set; }

        public int EnchantStoneID { get; set; }

        public string Name { get; set; }

        public List<RankAttributeValue> RankAttributeList { get; set; }

        public int SourceID { get { return EnchantStoneID; } set { EnchantStoneID = value; } }

        public string SourceName { get { return "EnchantStoneSource"; } }

        public void Initialize()
        {
        }
    }
}
