using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class FeatureSource : ISource
    {
        public int SourceVersion { get; set; }

        public int FeatureID { get; set; }

        public string Name { get; set; }

        public FeatureType Type { get; set; }

        public int Level { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }

        public int SourceID { get { return FeatureID; } set { FeatureID = value; } }

        public string SourceName { get { return "FeatureSource"; } }

        public void Initialize()
        {
        }
    }
}
