/*
 * Per-ability statistics row: ability, stone, level, damage type and assisting ability IDs, with
 * Min, Max, Value and Avg figures and cast, dodge and critical counts.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatisticAbility
    {
        public int AbilityID;
        public int StoneID;
        public int Lv;
        public DamageType Type;
        public bool IsVampire;
        public List<int> AbilityIDAssist;
        public double Min;
        public double Max;
        public double Value;
        public double Avg;
        public int CastTimes;
        public int DodgeTimes;
        public int CriticalTimes;
    }
}
