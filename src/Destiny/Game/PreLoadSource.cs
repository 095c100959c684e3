using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class PreLoadSource : ISource
    {
        public int SourceVersion { get; set; }

        public int PreLoadID { get; set; }

        public string Name { get; set; }

        public PreLoadType Type { get; set; }

        public List<PreLoadPath> ListPath { get; set; }

        public bool IsFirst { get; set; }

        public int SourceID { get { return PreLoadID; } set { PreLoadID = value; } }

        public string SourceName { get { return "PreLoadSource"; } }

        public void Initialize()
        {
        }
    }
}
