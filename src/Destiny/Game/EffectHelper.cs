/*
 * Runs trees of battle effects and clones step and effect lists. A trigger table maps each
 * BattleTriggerType to a root BattleEffect. The table overload limits re-entry per status, numbers
 * every node with LoopEffect, then calls Excute. Excute copies the effect's values, lets
 * BattleModifierManager adjust them by node index and runs the effect through ExcuteEffect. The
 * result decides whether the left branch, the right branch or both run, followed by NextEffect.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Reflection;
using System;
using Destiny.Framework;

namespace Destiny.Game
{
    internal static class EffectHelper
    {
        public static bool Excute(this BattleEffect effect, List<MobController> targetList, BattleActionInstance instance, int loop)
        {
            // loop is the recursion depth, raised by one for every branch or next step, so a chain
            // stops after 20 levels and that call reports false.
            if(loop >= 20)
            {
                return false;
            }
            if (effect == null)
            {
                return false;
            }

            // The values are copied into a new list so the modifier pass, which takes it by ref,
            // works on a per-call list instead of effect.EffectValues.
            List<string> methodValues = new List<string>();
            int i = 0, j = effect.EffectValues.Count;
            for (; i < j; i++)
            {
                methodValues.Add(effect.EffectValues[i]);
            }
            // An empty caller list is filled in place from the instance's targets, so the caller
            // sees them afterwards; a null list stays null.
            if(targetList != null 
                && targetList.Count == 0 
                && instance.TargetList.Count > 0 )
            {
                instance.TargetList.ForEach(t =>
                {
                    targetList.Add(t);
                });
            }
            BattleModifierManager.DoModifier(effect.Index, ref methodValues, effect.EffectID);
            BattleEffectResult result = ExcuteEffect(
                effect.Data,
                instance,
                targetList,
                methodValues
                );
            instance.EffectTriggerTimes++;
            if (result != null)
            switch(result.ResultMode)
            {
                // Each branch gets the result's own target list when it set one, otherwise the
                // list this effect used; Split runs left, then right.
                case BattleEffectResultMode.Left:
                    Excute(effect.LeftEffect, 
                        result.LeftTargetList != null 
                        ? result.LeftTargetList : targetList, instance, loop + 1);
                    break;
                case BattleEffectResultMode.Right:
                    Excute(effect.RightEffect, 
                        result.RightTargetList != null 
                        ? result.RightTargetList : targetList, instance, loop + 1);
                    break;
                case BattleEffectResultMode.Split:
                    Excute(effect.LeftEffect, 
                        result.LeftTargetList != null 
                        ? result.LeftTargetList : targetList, instance, loop + 1);
                    Excute(effect.RightEffect, 
                        result.RightTargetList != null 
                        ? result.RightTargetList : targetList, instance, loop + 1);
                    break;
                default:
                    break;
            }
            // Return values of nested calls are not used: the method returns true only when this
            // effect has no NextEffect and NextOrder is -1.
            if (effect.NextEffect != null)
            {
                Excute(effect.NextEffect,targetList, instance, loop + 1);
            }else if(effect.NextOrder == -1)
            {
                return true;
            }
            return false;
        }

        public static BattleEffectResult ExcuteEffect(this EffectSource source,
            BattleActionInstance instance,
            List<MobController> targets,
            List<string> methodValues)
        {
            BattleEffectResult result = null;
            if (source == null)
            {
                return result;
            }
            // MethodName must name a class in Destiny.Game with a static ApplyBattleEffect taking
            // the instance, targets and values, since Invoke passes null as the target object.
            MethodInfo method = Type.GetType("Destiny.Game." + source.MethodName).GetMethod("ApplyBattleEffect");
            result = (BattleEffectResult)method.Invoke(null, new object[]{
                instance,
                targets,
                methodValues
            });
            return result;
        }

        #region Table Method

        internal static void Excute(this Dictionary<int, BattleEffect> table, BattleTriggerType type, List<MobController> targetList, BattleActionInstance instance, int loop)
        {
            if(table.ContainsKey((int)type))
            {
                if (instance.Status != null)
                {
                    CollectionHelper.Increase(BattleActionInstance.LoopTriggerTimes, instance.Status.StatusID);
                    // The counter is reset after a full run below, so it only builds up while the
                    // same status triggers again inside its own chain. At 3 the nested run is
                    // dropped and the counter cleared.
                    if (BattleActionInstance.LoopTriggerTimes[instance.Status.StatusID] >= 3)//循環超過三次即停止
                    {
                        BattleActionInstance.LoopTriggerTimes[instance.Status.StatusID] = 0;
                        return;
                    }
                }
                BattleModifierManager.FilterByTrigger(type);
                int index = 0;
                // Indices must be set before Excute, because Excute hands effect.Index to
                // DoModifier.
                LoopEffect(table[(int)type], ref index);
                Excute(table[(int)type], targetList, instance, loop);
                if(instance.Status != null)
                {
                    BattleActionInstance.LoopTriggerTimes[instance.Status.StatusID] = 0;
                }
            }
        }

        /// <summary>
        /// Numbers the tree depth first: the node, then its left subtree, right subtree and next
        /// chain. A root with left, right and next children gets 0, 1, 2 and 3.
        /// </summary>
        private static void LoopEffect(BattleEffect effect, ref int index)
        {
            effect.Index = index;
            index++;
            if (effect.LeftEffect != null)
            {
                LoopEffect(effect.LeftEffect, ref index);
            }
            if (effect.RightEffect != null)
            {
                LoopEffect(effect.RightEffect, ref index);
            }
            if(effect.NextEffect != null)
            {
                LoopEffect(effect.NextEffect, ref index);
            }
        }

        /// <summary>
        /// Returns a zero-based level, preferring the cast ability over the status: level 1 gives
        /// 0, and the result is 0 when neither is set.
        /// </summary>
        public static int GetLevel(BattleActionInstance instance)
        {
            int skillLevel = 0;
            if (instance.CastAbility != null)
            {
                skillLevel = instance.CastAbility.Level - 1;
            }
            else if (instance.Status != null)
            {
                skillLevel = instance.Status.Level - 1;
            }
            return skillLevel;
        }
        #endregion

        /// <summary>
        /// Builds a new list from each step's own Clone, passing storyID to every one.
        /// </summary>
        public static List<Step> Clone(this List<Step> stepList, int storyID = 0)
        {
            List<Step> resultList = new List<Step>();
            for (int i = 0, j = stepList.Count; i < j; i++)
            {
                resultList.Add(stepList[i].Clone(storyID));
            }
            return resultList;
        }

        public static List<BattleEffect> Clone(this List<BattleEffect> effectList)
        {
            List<BattleEffect> resultList = new List<BattleEffect>();
            for (int i = 0, j = effectList.Count; i < j; i++)
            {
                resultList.Add(effectList[i].Clone());
            }
            return resultList;
        }
    }
}
