/*
 * A story step with a type, string data, a WithNext flag and a comment, copied per story by Clone.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class Step
    {
        public StepType Type { get; set; }

        public List<string> ListData { get; set; }

        public bool WithNext { get; set; }

        public string Comment { get; set; }

        public int StoryID;

        public Step Clone(int storyID)
        {
            // The copy is shallow, so it shares the same ListData list with the original.
            Step step = (Step)MemberwiseClone();
            step.StoryID = storyID;
            return step;
        }
    }
}
