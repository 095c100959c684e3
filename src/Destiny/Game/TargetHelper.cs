/*
 * Filters and gathers targets for battle actions. The filter methods walk lists backwards and
 * strip entries that are null, dying or destroyed, hidden from the HP slider, flagged bNull, or of
 * several helper controller types. ExcludeTarget and AddToHistoryTarget read and grow the history
 * kept on the instance's status, or on its cast ability when there is no status. The rest counts
 * units by mob ID, turns a caster toward its first target and measures positions on a flat plane.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Destiny.Game
{
    public static class TargetHelper
    {
        #region 篩選目標
        public static void TargetListFilter(this List<MobController> targets)
        {
            int count = targets.Count;
            // Walking from the end keeps indices valid after RemoveAt; a forward loop would skip
            // the entry that slides into a removed slot.
            for (int i = count - 1; i >= 0; i--)
            {
                if (targets[i] == null)
                {
                    targets.RemoveAt(i);
                    continue;
                }
                MobController mobCtl = targets[i];
                // 篩選有效目標
                if (mobCtl.State == MobActionState.Die || mobCtl.State == MobActionState.Destroy || !mobCtl.NeedShowHpSlider() || mobCtl.bNull || mobCtl as SkillRangeControl != null || mobCtl as LineDirectionControl != null || mobCtl as DestinyUnitController != null || mobCtl as StopRoadController != null)
                {
                    targets.RemoveAt(i);
                }
            }
        }

        public static void TargetListFilterForBaseController(this List<BaseController> targets)
        {
            int count = targets.Count;
            for (int i = count - 1; i >= 0; i--)
            {
                if (targets[i] == null)
                {
                    targets.RemoveAt(i);
                    continue;
                }
                // Entries that are not MobController are removed; for the rest, the type
                // exclusions are SkillRangeControl, LineDirectionControl and
                // DestinyUnitController.
                MobController mobCtl = targets[i] as MobController;
                // 篩選有效目標
                if (mobCtl == null)
                {
                    targets.RemoveAt(i);
                }
                else if (mobCtl.State == MobActionState.Die || mobCtl.State == MobActionState.Destroy || !mobCtl.NeedShowHpSlider() || mobCtl.bNull || mobCtl as SkillRangeControl != null || mobCtl as LineDirectionControl != null || mobCtl as DestinyUnitController != null)
                {
                    targets.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Applies the same rules as TargetListFilter to one mob, which must not be null since its
        /// State is read first.
        /// </summary>
        public static bool CheckIsTarget(this MobController mob)
        {
            // 篩選有效目標
            if (mob.State == MobActionState.Die || mob.State == MobActionState.Destroy || !mob.NeedShowHpSlider() || mob.bNull || mob as SkillRangeControl != null || mob as LineDirectionControl != null || mob as DestinyUnitController != null || mob as StopRoadController != null)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// exclude 1 returns a copy of targets, or of instance.TargetList when targets is empty, or
        /// an empty list when both are empty. exclude 2 returns the history list itself, not a
        /// copy, so changes by the caller reach the stored history. 0 or any other value returns an
        /// empty list.
        /// </summary>
        public static List<MobController> ExcludeTarget(BattleActionInstance instance, List<MobController> targets, int exclude)
        {
            List<MobController> resultList = new List<MobController>();
            // exclude == 1 本次
            if (exclude == 1)
            {
                if (targets.Count > 0)
                {
                    resultList.AddRange(targets);
                }
                else if (instance.TargetList.Count > 0)
                {
                    resultList.AddRange(instance.TargetList);
                }
                else
                {
                    return resultList;
                }
            }
            // exclude == 2 特殊
            else if (exclude == 2)
            {
                if (instance.Status != null)
                {
                    // A status with no history ends the search here rather than falling back to
                    // the cast ability's history.
                    if (instance.Status.HistoryTargets == null || instance.Status.HistoryTargets.Count == 0)
                    {
                        return resultList;
                    }
                }
                if (instance.Status == null)
                {
                    // Without a status, CastAbility must be set, since its history is read
                    // directly.
                    if (instance.CastAbility.HistoryTargets == null || instance.CastAbility.HistoryTargets.Count == 0)
                    {
                        return resultList;
                    }
                    else
                    {
                        resultList = instance.CastAbility.HistoryTargets;
                    }
                }
                else
                {
                    resultList = instance.Status.HistoryTargets;
                }
            }
            // exclude == 0 全部 and else
            return resultList;
        }

        public static void AddToHistoryTarget(BattleActionInstance instance, List<MobController> targets)
        {
            if (targets == null || targets.Count == 0)
            {
                return;
            }
            // i holds the count and j the position. Null entries are skipped and a target already
            // in the history is not added twice; the history list is created on first use.
            for (int i = targets.Count, j = 0; j < i; j++)
            {
                if (targets[j] == null)
                {
                    continue;
                }
                else
                {
                    if (instance.Status != null)
                    {
                        if (instance.Status.HistoryTargets == null)
                        {
                            instance.Status.HistoryTargets = new List<MobController>();
                            instance.Status.HistoryTargets.Add(targets[j]);
                        }
                        else
                        {
                            if (!instance.Status.HistoryTargets.Contains(targets[j]))
                            {
                                instance.Status.HistoryTargets.Add(targets[j]);
                            }
                        }
                    }
                    else
                    {
                        if (instance.CastAbility.HistoryTargets == null)
                        {
                            instance.CastAbility.HistoryTargets = new List<MobController>();
                            instance.CastAbility.HistoryTargets.Add(targets[j]);
                        }
                        else
                        {
                            if (!instance.CastAbility.HistoryTargets.Contains(targets[j]))
                            {
                                instance.CastAbility.HistoryTargets.Add(targets[j]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// category 0 counts the units with this mob ID whose Category is not among the caster's
        /// target categories, category 1 those not among its friend categories, and any other value
        /// counts all of them. Matching entries are removed from the list UnitContainer returned.
        /// </summary>
        public static int GetAmountByMobID(int mobID, int category, MobController caster)
        {
            int result = 0;
            List<MobController> ctlList = UnitContainer.Instance.GetControllerByMobID(mobID);
            if (ctlList == null)
            {
                return result;
            }
            for (int i = ctlList.Count - 1; i >= 0; i--)
            {
                if (category == 0 && caster.listTargetCategory.Contains(ctlList[i].Category))
                {
                    ctlList.RemoveAt(i);
                }
                else if (category == 1 && caster.listFriendCategory.Contains(ctlList[i].Category))
                {
                    ctlList.RemoveAt(i);
                }
            }
            result = ctlList.Count;
            return result;
        }

        public static void TurnToTarget(this MobController mob, BattleActionInstance instance, List<MobController> targets)
        {
            // Applies when the action does not come from a status, or when its status is of the
            // LastDebuff or LastBuff type.
            if(instance.Status == null
                 || instance.Status.Data.Type == BattleStatusType.LastDebuff
                 || instance.Status.Data.Type == BattleStatusType.LastBuff)
            {
                // The caster turns only toward a first target that is set, is not the caster and
                // is not in its friend categories, facing along the vector from caster to target.
                if (targets != null && targets.Count > 0 && targets[0] != null && instance.CasterUnit != null 
                    && targets[0] != instance.CasterUnit 
                    && !instance.CasterUnit.listFriendCategory.Contains(targets[0].Category))
                {
                    instance.CasterUnit.TurnImmediately(targets[0].transform.position - instance.CasterUnit.transform.position);
                }
            }
        }

        public static float GetDistanceInBoundaryY(Vector3 srcPos, Vector3 desPos)
        {
            // Both y values are set to the same constant, so the result is the distance in the XZ
            // plane.
            srcPos.y = 0.08332156f;
            desPos.y = 0.08332156f;

            return Vector3.Distance(srcPos, desPos);
        }

        public static float GetAngleInBoundaryY(Vector3 srcPos, Vector3 desPos)
        {
            // Vector3.Angle compares the two positions as vectors from the world origin after
            // their y values are made equal; it is not the heading from one point to the other.
            srcPos.y = 0.08332156f;
            desPos.y = 0.08332156f;

            return Vector3.Angle(srcPos, desPos);
        }
    }
}
