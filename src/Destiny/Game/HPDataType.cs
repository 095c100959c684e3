/*
 * Marks whether HP data belongs to an NPC or a hero; None is 0.
 */
namespace Destiny.Game
{
    public enum HPDataType
    {
        None = 0,
        NPC = 1,
        Hero = 2,
    }
}
