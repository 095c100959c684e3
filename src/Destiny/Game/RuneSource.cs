/*
 * Versioned data record for one rune: an AttributeType with a base value and a growth value, both
 * doubles, plus item ID, icon, display texts and BaseFighting.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class RuneSource
    {
        public int SourceVersion { get; set; }

        public int RuneID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public AttributeType AttributeType { get; set; }

        public double AttributeValue { get; set; }

        public double GrowthValue { get; set; }

        public int ItemID { get; set; }

        public string Icon { get; set; }

        public int BaseFighting { get; set; }
    }
}
