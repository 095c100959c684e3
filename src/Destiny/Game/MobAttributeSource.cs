/*
 * Mob attribute config row keyed by MobAttributeID with base and growth RankAttributeValue tables,
 * an attribute type and a target type. Its lists are null until assigned.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class MobAttributeSource
    {
        public int SourceVersion { get; set; }

        public int MobAttributeID { get; set; }

        public string Name { get; set; }

        public List<RankAttributeValue> AttributeTable { get; set; }

        public List<RankAttributeValue> GrowthAttributeTable { get; set; }

        public MobAttributeType Type { get; set; }

        public MobAttributeTargetType TargetType { get; set; }
    }
}
