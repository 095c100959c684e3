/*
 * Sound cue for a mob holding a trigger type, a target mob ID, a sound ID and a string parameter.
 */
namespace Destiny.Game
{
    public class MobSound
    {
        public SoundTriggerType Type { get; set; }

        public int ToMobID { get; set; }

        public string SoundID { get; set; }

        public string Param { get; set; }
    }
}
