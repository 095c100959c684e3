/*
 * Replays final-ability casts from recorded or synced battle data onto the right units. Awake
 * publishes the singleton and registers with CoreExecutor. SetData maps each unit under a
 * "gamerID_mobID" key, to a UI slot for the local player or to its MobController for anyone else.
 * Each Execute, once loading is done, pulls FinalAbility records from BattleRecordManager in
 * Record mode or BattleSyncManager in Multiple mode and fires each matching cast. In BattleMode 1
 * the component unregisters itself instead.
 */
using System.Collections.Generic;
using Destiny.Net;
using Destiny.Framework;
using DUIClient;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Destiny.Game
{
    public class BattleFinalAbilityControl : MonoBehaviour, IExecutable
    {
        private static BattleFinalAbilityControl _instance;
        public static BattleFinalAbilityControl Instance
        {
            get
            {
                return _instance;
            }
        }

        public BattleFinalAbilityUI[] FinalAbilityUIs;
        private Dictionary<string, BattleFinalAbilityUI> FinalAbilityUIsByKey;
        private Dictionary<string, MobController> OtherPlayerUnits;
        /// <summary>
        /// Backs IsPauseWhenGamePause; starts true and changes only through that property's setter.
        /// </summary>
        private bool pausing = true;

        void Awake()
        {
            _instance = this;
            FinalAbilityUIsByKey = new Dictionary<string, BattleFinalAbilityUI>();
            OtherPlayerUnits = new Dictionary<string, MobController>();
            CoreExecutor.Instance.AddExecutable(this, false);
        }

        /// <summary>
        /// Clears both lookups, unregisters from CoreExecutor if it still exists and drops the
        /// singleton, so Instance is null after this component is destroyed.
        /// </summary>
        void OnDestroy()
        {
            if (FinalAbilityUIsByKey != null)
            {
                FinalAbilityUIsByKey.Clear();
                FinalAbilityUIsByKey = null;
            }
            if (OtherPlayerUnits != null)
            {
                OtherPlayerUnits.Clear();
                OtherPlayerUnits = null;
            }
            if (CoreExecutor.Instance != null)
            {
                CoreExecutor.Instance.RemoveExecutable(this);
            }
            _instance = null;
        }

        /// <summary>
        /// Each gamer and mob pair can be registered once, since Dictionary.Add throws on a
        /// repeated key. For the local player, index must be a valid slot in FinalAbilityUIs.
        /// </summary>
        public void SetData(MobController mob, int index, string gamerID)
        {
            string key = string.Format("{0}_{1}", gamerID, mob.MobModel.mobID);

            if (gamerID == BattleCache.GetInstance().CacheGamerID)
            {
                FinalAbilityUIs[index].SetMobController(mob);
                FinalAbilityUIsByKey.Add(key, FinalAbilityUIs[index]);
            }
            else
            {
                OtherPlayerUnits.Add(key, mob);
            }
        }

        /// <summary>
        /// index defaults to slot 0; this and CastAbility act on the slot array directly, not
        /// through the keyed lookup.
        /// </summary>
        public bool CheckUnitCanCastAbility(int index = 0)
        {
            return FinalAbilityUIs[index].CanCast();
        }

        public void CastAbility(int index)
        {
            FinalAbilityUIs[index].OnClickAbility(false, false);
        }

        void DoPerFrame()
        {
            if (RemoveInTown()) { return; }
            if(LocalCache.BattleMode == BattleModeEnum.Record
                )
            {
                LoadRecord();
            }
            if(LocalCache.BattleMode == BattleModeEnum.Multiple)
            {
                LoadSyncRecord();
            }
        }

        void LoadRecord()
        {
            List<BattleRecord> recordList = BattleRecordManager.Instance.GetRecordData(BattleRecordType.FinalAbility, null);
            LoopListToCastAbility(recordList);
        }

        void LoadSyncRecord()
        {
            List<BattleRecord> recordList = BattleSyncManager.GetRecord(BattleRecordType.FinalAbility);
            LoopListToCastAbility(recordList);
        }

        void LoopListToCastAbility(List<BattleRecord> recordList)
        {
            // A null list from either record source means nothing is cast this turn.
            if(recordList == null)
            {
                return;
            }
            for(int i = 0; i < recordList.Count; i++)
            {
                CastFinalAbility(recordList[i]);
            }
        }

        void CastFinalAbility(BattleRecord record)
        {
            if (record != null)
            {
                // The first record value is the mob ID; together with record.GamerID it rebuilds
                // the SetData key, e.g. gamer "A" and mob 12 give "A_12". Keys found in neither
                // lookup are ignored.
                int mobID = (int)record.Value[0];
                string key = string.Format("{0}_{1}", record.GamerID, mobID);
                if (FinalAbilityUIsByKey.ContainsKey(key))
                {
                    // A local slot marks its button as clicked before the cast runs, while another
                    // player's unit is only flagged with SetToCastSkill.
                    FinalAbilityUIsByKey[key].SetClickedButton();
                    FinalAbilityUIsByKey[key].CastFinalAbility(record.GamerID);
                }
                else if (OtherPlayerUnits.ContainsKey(key))
                {
                    OtherPlayerUnits[key].SetToCastSkill(true);
                }
            }
        }

        bool RemoveInTown()
        {
            // Checked each turn before any replay; once BattleMode is 1 the control removes itself
            // from CoreExecutor and stops receiving Execute calls.
            if (BattleCache.GetInstance().BattleMode == 1)
            {
                CoreExecutor.Instance.RemoveExecutable(this);
                return true;
            }
            else
            {
                return false;
            }
        }

        #region IExecutable Members

        public bool IsPauseWhenGamePause
        {
            get { return pausing; }
            set { pausing = value; }
        }
		public virtual void Pause()
		{
		}
		
        public virtual void Execute(int turn)
        {
            // No record is replayed until GameControl reports loading finished; earlier turns are
            // skipped here, not queued.
            if (!GameControl.Instance.LoadFinished)
            {
                return;
            }
            DoPerFrame();
        }

        public virtual void TimeScale(float t)
        {
        }
        #endregion
    }
}
