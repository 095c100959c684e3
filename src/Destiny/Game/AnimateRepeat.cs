/*
 * A frame span of an animation type, with a repeat count and a speed.
 */
namespace Destiny.Game
{
    public class AnimateRepeat
    {
        public AnimateType Type { get; set; }

        public int StartFrame { get; set; }

        public int EndFrame { get; set; }

        public int RepeatTimes { get; set; }

        public float Speed { get; set; }
    }
}
