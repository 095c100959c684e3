namespace Destiny.Net
{
    public class BattleRecord
    {
        public BattleRecordPara ArrPara = new BattleRecordPara();
    }
}
