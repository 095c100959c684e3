/*
 * Battle statistics for one hero: its hero info and mob ID, whether it died and how long it lived,
 * totals for damage, hurt, heal, heal received, buffs, breaks and dispels, and breakdowns for each
 * ability.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleHeroDataModel
    {
        /// <summary>
        /// Null until it is assigned.
        /// </summary>
        public Hero HeroInfo;
        public int MobID;
        public bool IsDead;
        public int LiveTime;
        public double Damage;
        public double Hurt;
        public double Heal;
        public double GetHeal;
        public int BuffCount;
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
        /// This buff map is keyed by a string, unlike the int-keyed buff map in BattleGodDataModel.
        /// </summary>
        public Dictionary<string, BattleStatisticBuffControl> DictAiblityID_IsCasterToBuff = new Dictionary<string, BattleStatisticBuffControl>();
        public Dictionary<int, BattleStatisticBuffControl> DictAiblityIDToBreak = new Dictionary<int, BattleStatisticBuffControl>();
        public Dictionary<int, BattleStatisticBuffControl> DictAiblityIDToDispel = new Dictionary<int, BattleStatisticBuffControl>();
    }
}
