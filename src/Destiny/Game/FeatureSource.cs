/*
 * Configuration row for a feature: version, ID, name, type, level, icon and tag texts.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class FeatureSource
    {
        public int SourceVersion { get; set; }

        public int FeatureID { get; set; }

        public string Name { get; set; }

        public FeatureType Type { get; set; }

        public int Level { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }
    }
}
