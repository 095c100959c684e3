/*
 * Configuration row for an experience table: version, ID, name, type and level-experience entries.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class ExpSource
    {
        public int SourceVersion { get; set; }

        public int ExpID { get; set; }

        public string Name { get; set; }

        public ExpType Type { get; set; }

        public List<LevelExp> ExpTable { get; set; }
    }
}
