
/*
 * Holds one sound's configuration: ID, name, file path, loop flag, integer volume, and the cue
 * sheet and cue name.
 */
namespace Destiny.Game
{
    public class SoundSource
    {
        public int SourceVersion { get; set; }

        public int SoundID { get; set; }

        public string Name { get; set; }

        public string SoundPath { get; set; }

        public bool IsLoop { get; set; }

        public int Volume { get; set; }

        public string CueSheet { get; set; }

        public string CueName { get; set; }
    }
}
