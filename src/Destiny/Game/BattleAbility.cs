using System.Collections.Generic;
using Destiny.Framework;

namespace Destiny.Game
{
    public class BattleAbility
    {
        public AbilitySource Data;
        public int Level = 1;
        public int StoneID;
        public List<MobController> HistoryTargets { get; set; }
        public Dictionary<int, BattleEffect> BattleEffectList = new Dictionary<int, BattleEffect>();

        public BattleAbility(int id)
        {
            Data = SourceCache<AbilitySource>.GetSource(id);
        }

        public void SetLevel(int level)
        {
            Level = level;
        }

        /// <summary>
        /// Fires the ability on its own at the targets it selects from the caster's attack range.
        /// </summary>
        public void Trigger(MobController caster, BattleTriggerType type)
        {
            if (!BattleEffectList.ContainsKey((int)type))
            {
                return;
            }
            List<MobController> targets = this.GetTargets(caster, (float)(caster.MobModel.GetAttribute(AttributeType.AttackRange) * 0.01f));
            BattleActionInstance instance = new BattleActionInstance();
            instance.CasterUnit = caster;
            instance.CastAbility = this;
            instance.TargetList = targets;
            Trigger(caster, instance, type, targets);
        }

        /// <summary>
        /// Casts at the targets: the caster's modifiers for this ability are checked unless
        /// checkModifier is false, then the effect tree of the trigger type runs.
        /// </summary>
        public void Trigger(MobController caster, BattleActionInstance instance, BattleTriggerType type, List<MobController> targets, bool checkModifier = true)
        {
            if (checkModifier)
            {
                BattleModifierManager.CheckModifier(caster.Category, 0, Data.AbilityID);
            }
            BattleEffectList.Excute(type, targets, instance, 0);
        }
    }
}
