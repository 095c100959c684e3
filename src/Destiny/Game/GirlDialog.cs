/*
 * One dialog entry: a trigger type, its text, a sound ID and a string parameter.
 */
namespace Destiny.Game
{
    public class GirlDialog
    {
        public DialogTriggerType Type { get; set; }

        public string Dialog { get; set; }

        public string SoundID { get; set; }

        public string Param { get; set; }
    }
}
