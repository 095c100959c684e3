/*
 * Static shared state: DragEnd, TouchCanCast, CurUseIndex, AbilityDestPos, StartCD flags keyed by
 * int and a scratch BattleRecord. Of the three methods, two log their name with CurUseIndex and
 * one logs index, effect type and stone ID; none of them changes any state.
 */
using System.Collections.Generic;
using Destiny.Net;
using UnityEngine;

namespace Destiny.Game
{
    public static class Destiny2Manager
    {
        public static bool DragEnd;
        public static bool TouchCanCast;
        public static int CurUseIndex;
        public static Vector3 AbilityDestPos;
        public static Dictionary<int, bool> StartCD = new Dictionary<int, bool>();
        public static BattleRecord BattleRecordTemp = new BattleRecord();

        public static void SaveRecord()
        {
            Logger.Log("Destiny2Manager SaveRecord", CurUseIndex);
        }

        public static void SaveSyncRecord()
        {
            Logger.Log("Destiny2Manager SaveSyncRecord", CurUseIndex);
        }

        public static void TriggerDestiny(int index, StoneEffectType effectType, MobController mob, int stoneID)
        {
            Logger.Log("Destiny2Manager TriggerDestiny", index, effectType, stoneID);
        }
    }
}
