using Destiny.Framework;

namespace Destiny.Game
{
    public class SoundSource : ISource
    {
        public int SourceVersion { get; set; }

        public int SoundID { get; set; }

        public string Name { get; set; }

        public string SoundPath { get; set; }

        public bool IsLoop { get; set; }

        public int Volume { get; set; }

        public string CueSheet { get; set; }

        public string CueName { get; set; }

        public int SourceID { get { return SoundID; } set { SoundID = value; } }

        public string SourceName { get { return "SoundSource"; } }

        public void Initialize()
        {
        }
    }
}
