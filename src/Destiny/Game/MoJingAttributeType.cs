/*
 * Attribute kinds for a MoJing, from hit points, attacks and defenses to ratings;
 * CriticalDamage_Percent is the only member named as a percentage.
 */
namespace Destiny.Game
{
    public enum MoJingAttributeType
    {
        Unknown = 0,
        HitPoint = 1,
        PhysicalAttack = 2,
        SpellAttack = 3,
        PhysicalDefense = 4,
        SpellDefense = 5,
        IncreaseHealing = 6,
        HitRating = 7,
        DodgeRating = 8,
        CriticalRating = 9,
        CriticalDamage_Percent = 10
    }
}
