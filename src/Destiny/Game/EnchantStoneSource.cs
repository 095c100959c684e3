/*
 * Configuration row for an enchant stone: version, ID, name and its list of rank attribute values.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class EnchantStoneSource
    {
        public int SourceVersion { get; set; }

        public int EnchantStoneID { get; set; }

        public string Name { get; set; }

        public List<RankAttributeValue> RankAttributeList { get; set; }
    }
}
