/*
 * A battle record: type, turn, gamer ID, float values and extra parameters, both starting empty.
 */
using System.Collections.Generic;
using Destiny.Game;

namespace Destiny.Net
{
    public class BattleRecord
    {
        public BattleRecordType Type;
        public int Turn;
        public string GamerID;
        public List<float> Value = new List<float>();
        public BattleRecordPara ArrPara = new BattleRecordPara();
    }
}
