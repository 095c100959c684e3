/*
 * Which heroes a star-up costs: the same hero, material heroes, same-star or lower-star heroes.
 */
namespace Destiny.Game
{
    public enum HeroStarUpCostMode
    {
        None = 0,
        SameHero = 1,
        MaterialHero = 2,
        SameStarHero = 3,
        LowStarHero = 4,
    }
}
