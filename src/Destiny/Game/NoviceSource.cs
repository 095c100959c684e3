
/*
 * Versioned data record naming one entry by NoviceID and wrapping a single NoviceNode.
 */
namespace Destiny.Game
{
    public class NoviceSource
    {
        public int SourceVersion { get; set; }

        public int NoviceID { get; set; }

        public string Name { get; set; }

        public NoviceNode Node { get; set; }
    }
}
