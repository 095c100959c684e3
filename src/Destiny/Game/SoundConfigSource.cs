/*
 * Holds a sound configuration record: ID, name, trigger-to-sound configs and battle map sound
 * configs. Both lists start null.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class SoundConfigSource
    {
        public int SourceVersion { get; set; }

        public int SoundConfigID { get; set; }

        public string Name { get; set; }

        public List<SoundConfig> ConfigList { get; set; }

        public List<BattleMapSoundConfig> BattleMapConfigList { get; set; }
    }
}
