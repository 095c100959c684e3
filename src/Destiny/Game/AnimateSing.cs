/*
 * A frame span of an animation type, with a sing type.
 */
namespace Destiny.Game
{
    public class AnimateSing
    {
        public AnimateType Type { get; set; }

        public int StartFrame { get; set; }

        public int EndFrame { get; set; }

        public AnimateSingType SingType { get; set; }
    }
}
