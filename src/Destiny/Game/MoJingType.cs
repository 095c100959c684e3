/*
 * MoJing types One to Four, with Unknown at 0.
 */
namespace Destiny.Game
{
    public enum MoJingType
    {
        Unknown = 0,
        One = 1,
        Tow = 2,
        Three = 3,
        Four = 4
    }
}
