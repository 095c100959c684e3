using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class SoundConfigSource : ISource
    {
        public int SourceVersion { get; set; }

        public int SoundConfigID { get; set; }

        public string Name { get; set; }

        public List<SoundConfig> ConfigList { get; set; }

        public List<BattleMapSoundConfig> BattleMapConfigList { get; set; }

        public int SourceID { get { return SoundConfigID; } set { SoundConfigID = value; } }

        public string SourceName { get { return "SoundConfigSource"; } }

        public void Initialize()
        {
        }
    }
}
