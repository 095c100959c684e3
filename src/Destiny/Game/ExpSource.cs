using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class ExpSource : ISource
    {
        public int SourceVersion { get; set; }

        public int ExpID { get; set; }

        public string Name { get; set; }

        public ExpType Type { get; set; }

        public List<LevelExp> ExpTable { get; set; }

        public int SourceID { get { return ExpID; } set { ExpID = value; } }

        public string SourceName { get { return "ExpSource"; } }

        public void Initialize()
        {
        }
    }
}
