using System.Collections.Generic;
using Destiny.Net;

namespace Destiny.Game
{
    public static class BattleSyncManager
    {
        public static List<BattleRecord> RecordList = new List<BattleRecord>();

        /// <summary>
        /// Takes the records of this type that the other players sent.
        /// </summary>
        public static List<BattleRecord> GetRecord(BattleRecordType type)
        {
            List<BattleRecord> records = RecordList.FindAll(r => r.Type == type);
            RecordList.RemoveAll(r => r.Type == type);
            return records;
        }

        public static void LogD(params object[] args)
        {
            Logger.Log(args);
        }
    }
}
