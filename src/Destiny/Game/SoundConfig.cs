/*
 * Pairs a sound trigger type with a sound ID and a string parameter.
 */
namespace Destiny.Game
{
    public class SoundConfig
    {
        public SoundTriggerType Type { get; set; }

        public int SoundID { get; set; }

        public string Param { get; set; }
    }
}
