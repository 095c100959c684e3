/*
 * Sums the EffectValue of every daily activity buff of the given type on the gamer.
 */
namespace Destiny.Game
{
    public static class ThemeActivityHelper
    {
        /// <summary>
        /// In 1/10000.
        /// </summary>
        public static int GetBuffValue(Gamer gamer, DailyActivityBuffType type)
        {
            int value = 0;
            // Buffs of 500 and 1500 total 2000, that is 20%; with no match the result is 0.
            gamer.DailyActivityBuffList.FindAll(t => t.Type == type).ForEach(t => value += t.EffectValue);
            return value;
        }
    }
}
