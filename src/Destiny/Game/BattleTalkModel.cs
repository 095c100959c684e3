/*
 * One battle talk entry: type, index, text content, story flags and its list of steps.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleTalkModel
    {
        public BattleTalkType Type;

        public int Index;

        public string Content;

        public bool StoryAfterToServer;

        public bool UseStory;

        public List<Step> ListStep;
    }
}
