/*
 * Mob action and animation states; values start at 1, so an unset field holds 0, which names no
 * member.
 */
namespace Destiny.Game
{
    public enum MobActionState
    {
        Idle = 1,
        Walk = 2,
        Run = 3,
        Atk = 4,
        Die = 5,
        Destroy = 6,
        CastSkill = 7,
        Win = 8,
        Default = 9,
        SpecialAnimate = 10
    }
}
