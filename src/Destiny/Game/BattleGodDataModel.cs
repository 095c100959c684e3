/*
 * Battle statistics for one god: totals for damage, hurt, heal, heal received, buff time, breaks
 * and dispels, plus breakdowns for each ability keyed by strings or ability IDs.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleGodDataModel
    {
        public int GodID;
        public int GodLevel;
        public double Damage;
        public double Hurt;
        public double Heal;
        public double GetHeal;
        public int BuffTime;
        public int BreakCount;
        public int DispelCount;
        /// <summary>
        /// Every dictionary starts empty, so entries can be added without null checks.
        /// </summary>
        public Dictionary<string, BattleStatisticAbility> DictAbilityIDToHurt = new Dictionary<string, BattleStatisticAbility>();
        public Dictionary<string, BattleStatisticAbility> DictAbilityIDToHeal = new Dictionary<string, BattleStatisticAbility>();
        public Dictionary<string, BattleStatisticBeHurt> DictKeyToBeHurt = new Dictionary<string, BattleStatisticBeHurt>();
        /// <summary>
        /// These three are keyed by an int ability ID, unlike the string-keyed maps above.
        /// </summary>
        public Dictionary<int, BattleStatisticBuffControl> DictAiblityIDToBuff = new Dictionary<int, BattleStatisticBuffControl>();
        public Dictionary<int, BattleStatisticBuffControl> DictAiblityIDToBreak = new Dictionary<int, BattleStatisticBuffControl>();
        public Dictionary<int, BattleStatisticBuffControl> DictAiblityIDToDispel = new Dictionary<int, BattleStatisticBuffControl>();
    }
}
