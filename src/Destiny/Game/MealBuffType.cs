namespace Destiny.Game
{
    /// <summary>
    /// Meal buff effects, such as raising hero attributes or god power.
    /// </summary>
    public enum MealBuffType
    {
        None = 0,
        HeroAttributeUp = 1,
        GodPowerUp = 2,
        AcademyProduceFast = 3
    }
}
