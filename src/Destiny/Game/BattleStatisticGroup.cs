/*
 * Statistics for one gamer ID: hero data keyed by mob ID, one Destiny data model, and Damage,
 * Hurt, Heal and GetHeal totals with buff, break and dispel counters.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatisticGroup
    {
        public string GamerID;
        public Dictionary<int, BattleHeroDataModel> DictMobIDToHero = new Dictionary<int, BattleHeroDataModel>();
        public BattleGodDataModel DestinyData = new BattleGodDataModel();
        public double Damage;
        public double Hurt;
        public double Heal;
        public double GetHeal;
        public int BuffCount;
        public int BuffTime;
        public int BreakCount;
        public int DispelCount;
    }
}
