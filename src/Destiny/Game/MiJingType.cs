/*
 * MiJing types named Hero, Money, Equip, Ability and Treasure, None being 0.
 */
namespace Destiny.Game
{
    public enum MiJingType
    {
        None = 0,
        Hero = 1,
        Money = 2,
        Equip = 3,
        Ability = 4,
        Treasure = 5
    }
}
