/*
 * Something carrying battle effects as a list and keyed by trigger type, so the dictionary holds
 * at most one effect per trigger.
 */
namespace Destiny.Game
{
    using System.Collections.Generic;

    public interface IBattleEffectUser
    {
        List<BattleEffect> EffectList { get; set; }

        Dictionary<BattleTriggerType, BattleEffect> BattleEffectList { get; set; }

        char ModifierPrefix { get; }

        int ModifierID { get; }
    }
}
