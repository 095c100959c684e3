/*
 * Tracks one objective by its Code string with a completion flag.
 */
namespace Destiny.Game
{
    public class ProgressObjective
    {
        public string Code { get; set; }

        public bool IsComplete { get; set; }
    }
}
