/*
 * Config row keyed by GirlID with a name, a mob ID, tag texts and GirlDialog entries. Both lists
 * stay null until assigned.
 */
using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class GirlSource
    {
        public int SourceVersion { get; set; }

        public int GirlID { get; set; }

        public string Name { get; set; }

        public List<TagText> TextList { get; set; }

        public List<GirlDialog> DialogList { get; set; }

        public int MobID { get; set; }
    }
}
