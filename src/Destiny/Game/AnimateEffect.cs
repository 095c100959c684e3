/*
 * Settings for one effect tied to an animation: the animation type, effect asset path, begin
 * frame, delay, a Transform string, a length and an end animation.
 */
namespace Destiny.Game
{
    public class AnimateEffect
    {
        public AnimateType AnimatorName { get; set; }

        public string EffectPath { get; set; }

        public int BeginFrame { get; set; }

        public int DelayAction { get; set; }

        public string Transform { get; set; }

        public int Length { get; set; }

        public string EndAnimate { get; set; }
    }
}
