/*
 * Holds a status on a unit: its source data, a level starting at 1, the caster, halo types, past
 * targets and the effects it runs, keyed by int. Each trigger method builds a fresh
 * BattleActionInstance that points back to this status, then passes it, the trigger type and the
 * targets to the Excute extension on BattleEffectList, starting from 0.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class BattleStatus
    {
        public StatusSource Data;
        public int StatusID;
        public int Level = 1;
        public int AbilityID;
        public int CastMobID;
        public string GamerID;
        public float Duration;
        public MobController CasterUnit;
        public List<FacadeCategoryEnum> HaloEffectTypeList = new List<FacadeCategoryEnum>();
        public List<MobController> HistoryTargets { get; set; }
        public Dictionary<int, BattleEffect> BattleEffectList = new Dictionary<int, BattleEffect>();

        public void Trigger(BattleTriggerType type, MobController unit, List<MobController> targets)
        {
            BattleActionInstance instance = new BattleActionInstance();
            // A stored caster wins; the unit passed in is used only when CasterUnit is null.
            instance.CasterUnit = CasterUnit != null ? CasterUnit : unit;
            instance.Status = this;
            // With null targets, the instance keeps the TargetList it was constructed with.
            if (targets != null)
            {
                instance.TargetList = targets;
            }
            BattleEffectList.Excute(type, targets, instance, 0);
        }

        /// <summary>
        /// Fires inside another action: the status runs its tree with that action's caster and
        /// targets.
        /// </summary>
        public void TriggerForInstance(BattleTriggerType type, MobController unit, BattleActionInstance instance, List<MobController> targets, bool setNewStatus = true)
        {
            BattleActionInstance statusInstance = new BattleActionInstance();
            statusInstance.CasterUnit = instance.CasterUnit;
            statusInstance.Status = this;
            // Assigns the outer action's list itself, not a copy, so changes to one show in the
            // other. The targets argument goes to Excute separately and can differ.
            statusInstance.TargetList = instance.TargetList;
            BattleEffectList.Excute(type, targets, statusInstance, 0);
        }
    }
}
