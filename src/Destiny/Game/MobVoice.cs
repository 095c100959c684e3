/*
 * Voice cue holding a trigger type, a sound ID and a string parameter.
 */
namespace Destiny.Game
{
    public class MobVoice
    {
        public VoiceTriggerType Type { get; set; }

        public string SoundID { get; set; }

        public string Param { get; set; }
    }
}
