/*
 * Pairs a map path with a sound ID.
 */
namespace Destiny.Game
{
    public class BattleMapSoundConfig
    {
        public string MapPath { get; set; }

        public int SoundID { get; set; }
    }
}
