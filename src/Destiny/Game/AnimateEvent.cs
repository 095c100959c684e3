/*
 * An animation type paired with a frame number.
 */
namespace Destiny.Game
{
    public class AnimateEvent
    {
        public AnimateType AnimatorName { get; set; }

        public int Frame { get; set; }
    }
}
