using Destiny.Framework;

namespace Destiny.Game
{
    public class AbilitySource : ISource
    {
        public int SourceVersion { get; set; }

        public int AbilityID { get; set; }

        public int SourceID { get { return AbilityID; } set { AbilityID = value; } }

        public string SourceName { get { return "AbilitySource"; } }

        public void Initialize()
        {
        }
    }
}
