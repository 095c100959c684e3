using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatisticBuffControl
    {
        public int AbilityID;
        public int Lv;
        public int Value;
        public int StartTurn;
        public int StoneID;
        public int TriggerTimes;
        public bool StartRecord;
        public bool IsCast;
        public List<BattleStatisticBuffControl> Buffs = new List<BattleStatisticBuffControl>();

        /// <summary>
        /// The closed spans, plus the open one up to the current turn.
        /// </summary>
        public int GetBuffTime()
        {
            return StartRecord ? Value + (int)BattleCache.GetInstance().SpendTurn - StartTurn : Value;
        }
    }
}
