using System.Collections.Generic;

namespace Destiny.Game
{
    /// <summary>
    /// No modifier rows exist in the first commit, so none is kept and values pass unchanged.
    /// </summary>
    public static class BattleModifierManager
    {
        public static void DoModifier(int index, ref List<string> values, int effectID)
        {
        }

        public static void FilterByTrigger(BattleTriggerType type)
        {
        }

        public static void CheckModifier(FacadeCategoryEnum category, int type, int abilityID)
        {
        }

        public static void CastAdditionalAbility(int type, BattleActionInstance instance, BattleTriggerType triggerType, int abilityID)
        {
        }
    }
}
