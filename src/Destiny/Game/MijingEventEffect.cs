/*
 * Effect cue holding animation and effect names, a float time, a sound ID and an integer position
 * type.
 */
namespace Destiny.Game
{
    public class MijingEventEffect
    {
        public string Animate { get; set; }

        public string Effect { get; set; }

        public float EffectTime { get; set; }

        public string SoundID { get; set; }

        public int PosType { get; set; }
    }
}
