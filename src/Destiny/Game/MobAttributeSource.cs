using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class MobAttributeSource : ISource
    {
        public int SourceVersion { get; set; }

        public int MobAttributeID { get; set; }

        public string Name { get; set; }

        public List<RankAttributeValue> AttributeTable { get; set; }

        public List<RankAttributeValue> GrowthAttributeTable { get; set; }

        public MobAttributeType Type { get; set; }

        public MobAttributeTargetType TargetType { get; set; }

        public int SourceID { get { return MobAttributeID; } set { MobAttributeID = value; } }

        public string SourceName { get { return "MobAttributeSource"; } }

        public void Initialize()
        {
        }
    }
}
