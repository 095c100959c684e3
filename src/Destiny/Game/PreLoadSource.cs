/*
 * Versioned data record keyed by PreLoadID, holding a PreLoadType, a list of PreLoadPath entries
 * and an IsFirst flag.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class PreLoadSource
    {
        public int SourceVersion { get; set; }

        public int PreLoadID { get; set; }

        public string Name { get; set; }

        public PreLoadType Type { get; set; }

        public List<PreLoadPath> ListPath { get; set; }

        public bool IsFirst { get; set; }
    }
}
