/*
 * MoJing config row keyed by MoJingID with a name, icon, type, texts and attribute type. It also
 * holds base and growth tables of RankAttributeValue, the same table pair MobSource and
 * MobAttributeSource use.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MoJingSource
    {
        public int SourceVersion { get; set; }

        public int MoJingID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public MoJingType Type { get; set; }

        public List<TagText> TextList { get; set; }

        public List<RankAttributeValue> BaseAttributeTable { get; set; }

        public List<RankAttributeValue> GrowthAttributeTable { get; set; }

        public MoJingAttributeType MoJingAttributeType { get; set; }
    }
}
