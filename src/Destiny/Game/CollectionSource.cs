/*
 * Configuration row for a collection: version, ID, name, icon, tag texts and rarity.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class CollectionSource
    {
        public int SourceVersion { get; set; }

        public int CollectionID { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public List<TagText> TextList { get; set; }

        public Rarity Rarity { get; set; }
    }
}
