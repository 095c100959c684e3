using Destiny.Framework;

namespace Destiny.Game
{
    public class NoviceSource : ISource
    {
        public int SourceVersion { get; set; }

        public int NoviceID { get; set; }

        public string Name { get; set; }

        public NoviceNode Node { get; set; }

        public int SourceID { get { return NoviceID; } set { NoviceID = value; } }

        public string SourceName { get { return "NoviceSource"; } }

        public void Initialize()
        {
        }
    }
}
