namespace Destiny.Game
{
    public static class DestinyAbilityEnhanceManager
    {
        /// <summary>
        /// No enhancement is held, so every value is 0.
        /// </summary>
        public static float GetValue(DestinyEnhanceType type, BattleActionInstance instance, object param)
        {
            return 0;
        }
    }
}
