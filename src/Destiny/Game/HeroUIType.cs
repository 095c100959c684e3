/*
 * Modes a hero UI can open in; Normal, at 0, is the default.
 */
namespace Destiny.Game
{
    public enum HeroUIType
    {
        Normal = 0,
        ItemUse = 1,
        UnGetList = 2,
        GainHero = 3,
        Wiki = 4,
    }
}
