/*
 * Per-unit record with a Hurt total, a kill flag and a per-ability breakdown keyed by string,
 * created empty with the object.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatisticBeHurt
    {
        public int ID;
        public int DestinyLevel;
        public bool IsDestiny;
        public Hero Hero;
        public bool Kill;
        public double Hurt;
        public Dictionary<string, BattleStatisticBeHurtItem> DictAbilityIDToItem = new Dictionary<string, BattleStatisticBeHurtItem>();
    }
}
