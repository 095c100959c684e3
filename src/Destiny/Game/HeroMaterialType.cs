/*
 * What a hero material feeds: Exp, StarLevelUp or AwakenLevelUp, with None at 0.
 */
namespace Destiny.Game
{
    public enum HeroMaterialType
    {
        None = 0,
        Exp = 1,
        StarLevelUp = 2,
        AwakenLevelUp = 3,
    }
}
