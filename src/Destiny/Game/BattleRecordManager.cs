/*
 * Lazily created singleton holding a public list of battle records; the lookup returns the records
 * of one type whose Turn equals the battle clock's current turn.
 */
using System.Collections.Generic;
using Destiny.Net;

namespace Destiny.Game
{
    /// <summary>
    /// The recorded battle's records, replayed at the turns they were made.
    /// </summary>
    public class BattleRecordManager
    {
        private static BattleRecordManager instance;

        public static BattleRecordManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BattleRecordManager();
                }
                return instance;
            }
        }

        public List<BattleRecord> RecordList = new List<BattleRecord>();

        public List<BattleRecord> GetRecordData(BattleRecordType type, object param)
        {
            int turn = CoreExecutor.Instance.GetTurn();
            // Reads the turn from CoreExecutor.Instance, which is set only in that component's
            // Awake; param is not read. Example: at turn 5 only records with Turn 5 match, and no
            // match gives an empty list.
            return RecordList.FindAll(r => r.Type == type && r.Turn == turn);
        }
    }
}
