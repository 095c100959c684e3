/*
 * Fires battle statuses and abilities when trigger events occur, and chooses target lists for
 * abilities from the units held in UnitContainer. The trigger methods run a unit's own statuses
 * and then the shared halo statuses in BattleCache, gated by turn number and by the edge-to-edge
 * distance to the halo's caster. Targets are chosen from an AbilitySource's camp, selection rule,
 * range and amount. Two cast paths build a BattleActionInstance for a God-type ability:
 * CastDestinyAbility for a cast begun on this client, and CastDestinyAbilityByOther for one
 * replayed from a message. Each then spawns a ready, range or direction object or runs a summon,
 * according to SelectOperator. Both read and write static state on Destiny2Manager and the
 * per-gamer units in GameControl.DictOperationMob, so the values there when a cast runs decide
 * which branches it takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Destiny;
using Destiny.Collection;
using Destiny.Framework;
using Common.Enums;
using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// Holds only static members. Trigger, TriggerForInstance and TriggerAbility extend
    /// MobController, and GetTargets extends BattleAbility, so they are called as instance methods
    /// on those types.
    /// </summary>
    public static class BattleAbilityHelper
    {

        #region bufftrigger触发

        /// <summary>
        /// Runs two passes. First it fires every non-halo status on the unit for the given trigger
        /// type. Then, if CheckHaloTrigger lets this type through on the current turn, it fires
        /// each shared halo status whose effect categories include the unit and whose caster is
        /// near enough. A null unit does nothing.
        /// </summary>
        public static void Trigger(this MobController mob, BattleTriggerType type, List<MobController> targets = null)
        {
            if (mob == null)
                return;
            //mob自身上的buff
            for (int i =0; i < mob.StatusList.Count; i++)
            {
                BattleStatus status = mob.StatusList[i];
                // Halo statuses held on the unit itself are not fired here; halos reach a unit
                // only through the shared HaloStatusList pass below.
                if (status.Data.Type == BattleStatusType.Halo)
                    continue;

                List<MobController> tmpTargets = null;
                if (targets != null)
                {
                    // Each status gets a fresh copy of the caller's list, so whatever one status
                    // does to its list reaches neither the caller nor the next status in the loop.
                    // A null targets argument stays null for every status.
                    tmpTargets = targets.ToList();
                }
                
                status.Trigger(type, mob, tmpTargets);
            }

            // Only the halo pass is gated by turn; the unit's own statuses above have already run
            // on any turn.
            if (!CheckHaloTrigger(type))
                return;

            // Destiny units and DoNothingController units receive their own statuses but are never
            // affected by halos through this method.
            if(mob is DestinyUnitController)
                return;

            if (mob is DoNothingController)
                return;

            //加上光环上的buff
            var haloStatusList = BattleCache.GetInstance().HaloStatusList;
            for (int i = 0; i < haloStatusList.Count; i++)
            {
                var status = haloStatusList[i];

                // A halo touches only units whose Category appears in its HaloEffectTypeList,
                // whatever their distance.
                if (!status.HaloEffectTypeList.Contains(mob.Category))
                    continue;

                // A HaloRange of zero or less means no distance limit, and the caster is not
                // checked at all. A positive range needs a live caster and an edge-to-edge gap no
                // larger than the range.
                if (status.Data.HaloRange > 0)
                {
                    MobController casterUnit = status.CasterUnit;
                    if (casterUnit == null)
                        continue;

                    // The gap is the centre distance minus both radii. Example: centres 10 apart,
                    // caster radius 1 and unit radius 1.5 give a gap of 7.5. With a HaloRange of 8
                    // the halo fires; with 7 it is skipped.
                    if (TargetHelper.GetDistanceInBoundaryY(casterUnit.transform.position, mob.transform.position) - casterUnit.MobModel.radius - mob.MobModel.radius > status.Data.HaloRange)
                        continue;
                }

                // The halo is given the affected unit as its only target, not the caller's target
                // list.
                status.Trigger(type, mob, new List<MobController>() { mob });
            }
           
        }

        /// <summary>
        /// 开盒之后buff触发
        /// </summary>
        public static void TriggerForInstance(this MobController mob, BattleTriggerType type, BattleActionInstance instance, List<MobController> targets = null, bool setNewStatus = true)
        {
            // Same two passes as Trigger, but routed through TriggerForInstance so each status
            // also receives the BattleActionInstance. setNewStatus goes only to the unit's own
            // statuses; the halo call leaves that argument at its default. Unlike Trigger, this
            // method does not exclude Destiny or DoNothingController units from halos.
            if (mob == null)
                return;

            //mob自身上的buff
            for (int i = 0; i < mob.StatusList.Count; i++)
            {
                if(mob.StatusList[i].Data.Type == BattleStatusType.Halo)
                    continue;

                List<MobController> tmpTargets = null;
                if (targets != null)
                {
                    // As in Trigger, every status gets its own copy of the target list.
                    tmpTargets = targets.ToList();
                }
                mob.StatusList[i].TriggerForInstance(type, mob, instance, tmpTargets, setNewStatus);
            }

            if (!CheckHaloTrigger(type))
                return;

            //加上光环上的buff
            var haloStatusList = BattleCache.GetInstance().HaloStatusList;
            for (int i = 0; i < haloStatusList.Count; i++)
            {

                if (!haloStatusList[i].HaloEffectTypeList.Contains(mob.Category))
                    continue;
                

                // Same range rule as Trigger: a non-positive HaloRange skips the caster and
                // distance checks.
                if (haloStatusList[i].Data.HaloRange > 0)
                {
                    MobController casterUnit = haloStatusList[i].CasterUnit;
                    if (casterUnit == null)
                        continue;

                    if (mob == null)
                        continue;

                    // Edge-to-edge gap test, identical to the one in Trigger.
                    if (TargetHelper.GetDistanceInBoundaryY(casterUnit.transform.position, mob.transform.position) - casterUnit.MobModel.radius - mob.MobModel.radius > haloStatusList[i].Data.HaloRange)
                        continue;
                }

                // Halo statuses again receive only the affected unit as target, together with the
                // same action instance.
                haloStatusList[i].TriggerForInstance(type, mob, instance, new List<MobController>() { mob });
            }
        }

        /// <summary>
        /// 检查光环相关buff是否该被触发
        /// </summary>
        private static bool CheckHaloTrigger(BattleTriggerType type)
        {
            // Starts from true, so None and every trigger type not listed here always pass. A
            // timed type passes only when the current turn is a multiple of its interval in turns.
            bool result = true;
            // The turn counter comes from CoreExecutor, so all units checked in the same turn get
            // the same answer.
            var tunNum = CoreExecutor.Instance.GetTurn();
            switch (type)
            {
                case BattleTriggerType.None:
                    break;
                case BattleTriggerType.TimeElapseHalf:
                    // Example: with TurnPerSeconds at 20, the interval is 10, and the check passes
                    // on turns 0, 10, 20 and so on. TimeElapseOne would pass every 20 turns and
                    // TimeElapseTwo every 40.
                    if (tunNum % (TurnManager.TurnPerSeconds / 2) != 0)
                        result = false;
                    break;
                case BattleTriggerType.TimeElapseOne:
                    if (tunNum % (TurnManager.TurnPerSeconds) != 0)
                        result = false;
                    break;
                case BattleTriggerType.TimeElapseTwo:
                    if (tunNum % (TurnManager.TurnPerSeconds * 2) != 0)
                        result = false;
                    break;
                case BattleTriggerType.TimeElapseQuarter:
                    // The Quarter, Five and Ten cases convert their interval with Mathf.CeilToInt
                    // before the modulo. The Half, One and Two cases use their expression
                    // directly.
                    if (tunNum % Mathf.CeilToInt(TurnManager.TurnPerSeconds / 4) != 0)
                        result = false;
                    break;
                case BattleTriggerType.TimeElapseFive:
                    if (tunNum % Mathf.CeilToInt(TurnManager.TurnPerSeconds * 5) != 0)
                        result = false;
                    break;
                case BattleTriggerType.TimeElapseTen:
                    if (tunNum % Mathf.CeilToInt(TurnManager.TurnPerSeconds * 10) != 0)
                        result = false;
                    break;
            }
            return result;
        }




        #endregion

        #region 主动技能

        /// <summary>
        /// Calls Trigger on every entry of the unit's AbilityList in list order. Unlike the status
        /// methods, this one has no null check on the unit.
        /// </summary>
        public static void TriggerAbility(this MobController mob, BattleTriggerType type)
        {
            for (int i = 0; i < mob.AbilityList.Count; i++)
            {
                mob.AbilityList[i].Trigger(mob, type);
            }
        }

        #endregion


        /// <summary>
        /// 获取技能的目标
        /// </summary>
        /// <param name="mob">当前释放者</param>
        /// <param name="atkRange">攻击范围</param>
        public static List<MobController> GetTargets(this BattleAbility battleAbility, MobController mob, float atkRange)
        {
            // Uses the ability's own AbilitySource. needRandom keeps its default of true, so
            // random picks go through Framework.MathHelper.GetRandom.
            AbilitySource source = battleAbility.Data;
            return GetTargetsByAbilitySource(source, mob, atkRange);
        }

        //是否是上帝技能
        public static bool CheckAbilityIsGodType(int abilityID)
        {
            // Ids of zero or below count as no ability and never reach the SourceCache lookup.
            if (abilityID <= 0)
                return false;
            AbilitySource source = SourceCache<AbilitySource>.GetSource(abilityID);
            // Only AbilityType.God returns true; every other type returns false.
            if (source.Type == AbilityType.God)
                return true;
            return false;
        }

        /// <summary>
        /// 释放上帝技能--服务器消息
        /// </summary>
        /// <param name="index">对应的盒子</param>
        /// <param name="getMsg">是否获取消息</param>
        public static void CastDestinyAbilityByOther(MobController mob, int abilityID, int level, int colorType, Vector3 pos, bool isOther, string GamerID, int index, int soundID, string unitTag, StoneEffectType effectType, bool getMsg, int stoneID)
        {
            // Replays a God-type ability whose target and position arrive as arguments. When
            // getMsg is false it also fires the extra enhancement ability, triggers the destiny
            // box and plays the sound, and for Range it spawns the marker. When isOther is false
            // it reports completion for the box index. The operator switch then decides how the
            // cast continues.
            if (mob == null)
                return;
            AbilitySource source = SourceCache<AbilitySource>.GetSource(abilityID);

            // The instance carries the stone id in two places, in DestinyInfo and on the ability,
            // together with the box index and effect type. Later steps read these from the
            // instance rather than from the arguments.
            BattleActionInstance actionInstance = new BattleActionInstance();
            actionInstance.CasterUnit = mob;
            actionInstance.CastAbility = new BattleAbility(source.AbilityID);
            actionInstance.CastAbility.SetLevel(level);
            actionInstance.DestinyInfo = new UseDestinyInfo();
            actionInstance.DestinyInfo.StoneID = stoneID;
            actionInstance.CastAbility.StoneID = stoneID;
            actionInstance.DestinyInfo.Index = index;

            actionInstance.DestinyInfo.EffectType = effectType; 
            List<MobController> listTarget = null;
            // Targets are recomputed locally when no unit tag was sent, and always for Range
            // abilities. Otherwise they are the units registered under the tag.
            if (string.IsNullOrEmpty(unitTag) || source.SelectOperator == SelectOperatorEnum.Range) //没有指定目标，重新获取一次技能
            {
                // AttackRange is scaled by 0.01, so an attribute of 350 gives 3.5.
                // GetTargetsByAbilitySource then replaces that value with SelectRange, or with 40
                // when SelectRange is 0, unless it is exactly 9999.
                listTarget = GetTargetsByAbilitySource(source, mob, mob.MobModel.GetAttribute(AttributeType.AttackRange) * 0.01f);
            }
            else
            {
                listTarget = UnitContainer.Instance.GetControllerBySystemUniqueTag(unitTag);
            }

            actionInstance.TargetList = listTarget;

            // The caster turns at once to face the first target, and that target is logged. An
            // empty or null list leaves the caster's facing unchanged.
            if (listTarget != null && listTarget.Count > 0)
            {
                MobControllerHelper.TurnImmediately(mob.transform, listTarget[0].transform);
                BattleSyncManager.LogD(false, false, "CastDestinyAbilityByOther listTarget", listTarget[0].MobModel.mobID, listTarget[0].transform.position);
            }

            BattleSyncManager.LogD(false, false, "CastDestinyAbilityByOther", abilityID, level, pos, effectType.EnumToString(), unitTag);
            if (!getMsg)//其他玩家的远程技能
            {
                // The enhancement manager returns the id of an extra ability as a float. A
                // positive value is truncated to an int id, built at the cast's level and fired
                // against the same targets.
                float additAbilityId = DestinyAbilityEnhanceManager.GetValue(DestinyEnhanceType.AdditionalAbilityInUse, actionInstance, null);
                if (additAbilityId > 0)
                {
                    BattleAbility ability = new BattleAbility((int)additAbilityId);
                    ability.SetLevel(level);

                    ability.Trigger(mob, actionInstance, BattleTriggerType.None, listTarget, false);
                }
                // The destiny box trigger and the sound run only on this branch, so each happens
                // once for the cast rather than again when the message comes back.
                Destiny2Manager.TriggerDestiny(index, effectType, mob, stoneID);
                //为激发声音
                SoundManager.Instance.PlaySoundReturnUniqueByID(soundID);

            }
            // Destiny2Control is told that the box at this index has finished its ability.
            if (!isOther)
            {
                GameEvent e = new GameEvent();
                e.addArgs(index);
                ClientNotifier.GetInstance().Notify<Destiny2Control>(GameLogType.DestinyAbilityFinish, e);
            }
            switch (source.SelectOperator)
            {
                case SelectOperatorEnum.None:
                case SelectOperatorEnum.DragLine:
                case SelectOperatorEnum.MultiSelect:
                   
                    // None, DragLine and MultiSelect abilities all go through an AbilityReady
                    // object loaded from the asset bundle. It is handed the ready time, the
                    // instance, the targets and the ready effect, and it carries the cast on from
                    // there.
                    GameObject obj = AssetBundleLoader.getInstance().CreateGameObject("Battle/Common/Item/AbilityReady");
                    BattleAbilityReady ready = obj.GetComponent<BattleAbilityReady>();
                    ready.SetData(source.ReadyTime, actionInstance, listTarget, source.ReadyEffectPath, source.ReadyEffectTime);

                    break;
                case SelectOperatorEnum.Range:

                    // A range marker is spawned only when getMsg is false. With getMsg true the
                    // Range case does nothing beyond the steps above.
                    if (!getMsg)
                    {
                        string prefabRangePath = "Battle/Common/Item/SkillRangeGreen";
                        // The marker prefab is red for Enemy-camp abilities and green for every
                        // other camp.
                        if (source.SelectCamp == SelectTargerCampEnum.Enemy)
                        {
                            prefabRangePath = "Battle/Common/Item/SkillRangeRed";
                        }

                        BaseController baseRangeObj = ItemFactory.CreateItem(BattleItemType.SkillRange, string.Empty, prefabRangePath);
                        baseRangeObj.transform.position = pos;

                        // Any RangeControl registered in DictGUIDToRangeControl under the same
                        // unit tag is looked up with a null default and started. Without such an
                        // entry this step is skipped.
                        var rangeController = Framework.CollectionHelper.Get(UnitContainer.Instance.DictGUIDToRangeControl, unitTag,(RangeControl)null);
                        if (rangeController != null)
                        {
                            rangeController.StartTurn();
                        }

                        SkillRangeControl skillRange = baseRangeObj as SkillRangeControl;
                        // The ready object's only target is the marker itself, cast to
                        // MobController, placed at the position that was received.
                        skillRange.ready.SetData(source.ReadyTime, actionInstance, new List<MobController>() { baseRangeObj as MobController }, source.ReadyEffectPath, source.ReadyEffectTime);
                    }


                    break;
                case SelectOperatorEnum.Direction:

                    // The sending gamer's operation unit is flagged as driven by a message and
                    // moved to the received position, before the direction line is built.
                    if (GameControl.Instance.DictOperationMob.ContainsKey(GamerID))
                    {
                        GameControl.Instance.DictOperationMob[GamerID].FromMessage = true;
                        GameControl.Instance.DictOperationMob[GamerID].SetPos(pos);
                    }

                    // The direction line starts at the caster with reset rotation and unit scale.
                    // Init and then SetPos aim it at the received position.
                    BaseController dirObj = ItemFactory.CreateItem(BattleItemType.SkillDirection, string.Empty, string.Empty);

                    dirObj.transform.position = mob.transform.position;
                    dirObj.transform.eulerAngles = Quaternion.identity.eulerAngles;
                    dirObj.transform.localScale = Vector3.one;

                    LineDirectionControl lineDir = dirObj as LineDirectionControl;
                    lineDir.Init(abilityID, colorType, actionInstance);
                    lineDir.SetPos(pos);

                    break;




                case SelectOperatorEnum.Summon:

                    // In Record mode the summon is fired directly, followed by its additional
                    // abilities. In other modes, a cast from another gamer that came by message
                    // fires the ability, and a cast with getMsg false fires only the additional
                    // abilities. isOther false with getMsg true does nothing in this case.
                    if (LocalCache.BattleMode == BattleModeEnum.Record)
                    {
                        if (GameControl.Instance.DictOperationMob.ContainsKey(GamerID))
                        {

                            GameControl.Instance.DictOperationMob[GamerID].SetPos(pos);
                        }
                        actionInstance.CastAbility.Trigger(actionInstance.CasterUnit, actionInstance, BattleTriggerType.None, listTarget);

                        BattleModifierManager.CastAdditionalAbility(0, actionInstance, BattleTriggerType.None, source.AbilityID);
                    }
                    else
                    {
                        if (isOther && getMsg)
                        {
                            if (GameControl.Instance.DictOperationMob.ContainsKey(GamerID))
                            {
                                GameControl.Instance.DictOperationMob[GamerID].SetPos(pos);
                            }

                            actionInstance.CastAbility.Trigger(actionInstance.CasterUnit, actionInstance, BattleTriggerType.None, listTarget);
                        }
                        else if (!getMsg)
                        {
                            BattleModifierManager.CastAdditionalAbility(0, actionInstance, BattleTriggerType.None, source.AbilityID);
                        }
                    }

                    break;
                default:
                    break;
            }
           
        }

        /// <summary>
        /// 释放上帝技能
        /// </summary>
        public static void CastDestinyAbility(MobController mob, int abilityID, int level, int colorType, int index, bool needRandom, int stoneID)
        {
            // Starts a God-type ability from this client. Targets come from the record being built
            // in Destiny2Manager.BattleRecordTemp, and the outcome depends on
            // Destiny2Manager.DragEnd, TouchCanCast and AbilityDestPos and on BattleCache.IsAuto.
            // Depending on battle mode it ends by saving a local record or a sync record.
            if (mob == null)
                return;
            AbilitySource source = SourceCache<AbilitySource>.GetSource(abilityID);

            // The instance is built the same way as in CastDestinyAbilityByOther, except that no
            // effect type is set here.
            BattleActionInstance actionInstance = new BattleActionInstance();
            actionInstance.CasterUnit = mob;
            actionInstance.CastAbility = new BattleAbility(source.AbilityID);
            actionInstance.CastAbility.SetLevel(level);
            actionInstance.DestinyInfo =new UseDestinyInfo();
            actionInstance.DestinyInfo.StoneID = stoneID;
             actionInstance.CastAbility.StoneID = stoneID;
            actionInstance.DestinyInfo.Index = index;
            List<MobController> listTarget = null;
            // With no target tag in the record, targets are recomputed and needRandom is passed
            // through. With a tag, only Record mode looks the units up; in other modes listTarget
            // stays null, and so does the instance's TargetList.
            if (string.IsNullOrEmpty(Destiny2Manager.BattleRecordTemp.ArrPara.SystemUniqueTag)) //没有指定目标，重新获取一次技能
            {
                listTarget = GetTargetsByAbilitySource(source, mob, mob.MobModel.GetAttribute(AttributeType.AttackRange) * 0.01f, needRandom);
            }
            else
            {
                if (LocalCache.BattleMode == BattleModeEnum.Record)
                {
                    listTarget = UnitContainer.Instance.GetControllerBySystemUniqueTag(Destiny2Manager.BattleRecordTemp.ArrPara.SystemUniqueTag);
                }
            }

            actionInstance.TargetList = listTarget;
            if (listTarget != null && listTarget.Count > 0)
            {
                // A null first entry is skipped, so the caster keeps its facing and nothing is
                // logged for the target.
                if (listTarget[0] != null)
                {
                    MobControllerHelper.TurnImmediately(mob.transform, listTarget[0].transform);
                    BattleSyncManager.LogD(false, false, "CastDestinyAbility listTarget", listTarget[0].MobModel.mobID, listTarget[0].transform.position);
                }
            }

            BattleSyncManager.LogD(false, false, "CastDestinyAbility", abilityID, level, Destiny2Manager.BattleRecordTemp.ArrPara.SystemUniqueTag);
            // In this path the enhancement's extra ability fires only in Record mode.
            if (LocalCache.BattleMode == BattleModeEnum.Record)
            {
                float additAbilityId = DestinyAbilityEnhanceManager.GetValue(DestinyEnhanceType.AdditionalAbilityInUse, actionInstance, null);
                if (additAbilityId > 0)
                {
                    BattleAbility ability = new BattleAbility((int)additAbilityId);
                    ability.SetLevel(level);

                    ability.Trigger(mob, actionInstance, BattleTriggerType.None, listTarget, false);
                }   
            }

            // The local gamer's operation unit is marked as not driven by a message. This is the
            // opposite of the FromMessage = true set by CastDestinyAbilityByOther.
            if (GameControl.Instance.DictOperationMob.ContainsKey(BattleCache.GetInstance().CacheGamerID))
            {
                BattleSyncManager.LogD("FromMessage false ", source.SelectOperator);
                GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].FromMessage = false;
            }
            // StartCD for this box index is set to false before any operator-specific step, in
            // every branch of the switch.
            Destiny2Manager.StartCD[index] =false;
            switch (source.SelectOperator)
            {
                case SelectOperatorEnum.None:
                case SelectOperatorEnum.DragLine:
                case SelectOperatorEnum.MultiSelect:
                    // Once the drag has ended, Record mode saves a local record and Multiple mode
                    // saves a sync record; other modes save nothing. Both modes then raise
                    // DestinyAbilitySave with the index and the instance.
                    if (LocalCache.BattleMode == BattleModeEnum.Record && Destiny2Manager.DragEnd == true)
                    {
                        Destiny2Manager.SaveRecord();
                    }
                    else if (LocalCache.BattleMode == BattleModeEnum.Multiple && Destiny2Manager.DragEnd == true)
                    {
                        Destiny2Manager.SaveSyncRecord();
                    }

                    if (Destiny2Manager.DragEnd)
                    {
                        GameEvent e = new GameEvent();
                        e.addArgs(index);
                        e.addArgs(actionInstance);
                        ClientNotifier.GetInstance().Notify<Destiny2Control>(GameLogType.DestinyAbilitySave, e);
                    }
                    

                    break;
                case SelectOperatorEnum.Range:

                  

                    // Marker colour follows the same rule as the replay path: red for Enemy camp,
                    // green for the others.
                    string prefabRangePath = "Battle/Common/Item/SkillRangeGreen";
                    if (source.SelectCamp == SelectTargerCampEnum.Enemy)
                    {
                        prefabRangePath = "Battle/Common/Item/SkillRangeRed";
                    }

                    BaseController baseRangeObj = ItemFactory.CreateItem(BattleItemType.SkillRange, string.Empty, prefabRangePath);
                    // The marker sits on the first target when there is one. Otherwise it is
                    // placed 10 units along z from the caster: towards smaller z for Enemy units
                    // and larger z for all others. Example: a caster at z 5 gives z -5 for an
                    // Enemy and z 15 for any other category.
                    if (listTarget != null && listTarget.Count > 0)
                    {
                        baseRangeObj.transform.position = listTarget[0].transform.position;
                    }
                    else
                    {
                        Vector3 posTemp = mob.transform.position;
                        if (mob.Category ==FacadeCategoryEnum.Enemy)
                        {
                            posTemp.z -= 10;
                        }
                        else
                        {
                            posTemp.z += 10;
                        }
                        baseRangeObj.transform.position = posTemp;
                    }
                 
                    baseRangeObj.transform.eulerAngles = Quaternion.identity.eulerAngles;
                    baseRangeObj.transform.localScale = Vector3.one;
                    
                    SkillRangeControl skillRange = baseRangeObj as SkillRangeControl;
                    // OwnerStoneIndex is set before Init so the marker already knows its box when
                    // it initialises.
                    skillRange.OwnerStoneIndex = index;
                    skillRange.Init(abilityID, colorType, actionInstance);

           

                    if (Destiny2Manager.DragEnd)
                    {
                        // In auto battle or when TouchCanCast is set, AbilityDestPos is
                        // overwritten with the marker's own position. Otherwise the existing
                        // AbilityDestPos is kept, and the marker is moved to it on the next line.
                        if (BattleCache.GetInstance().IsAuto || Destiny2Manager.TouchCanCast)
                        {
                            Destiny2Manager.AbilityDestPos = baseRangeObj.transform.position;
                        }

                        skillRange.transform.position = Destiny2Manager.AbilityDestPos;
                        // Placing the operation unit, ending its drag and saving the record all
                        // happen only when the local gamer has an entry in DictOperationMob.
                        // Without one, the drag ends with no record saved.
                        if (GameControl.Instance.DictOperationMob.ContainsKey(BattleCache.GetInstance().CacheGamerID))
                        {
                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].SetPos(Destiny2Manager.AbilityDestPos);                           
                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].AllUnitDragEnd(false);

                            if (LocalCache.BattleMode == BattleModeEnum.Multiple)
                            {
                                Destiny2Manager.SaveSyncRecord();
                            }
                            else
                            {
                                Destiny2Manager.SaveRecord();
                            }
                        }
                       
                    }

                    break;
                case SelectOperatorEnum.Direction:

                    // The direction line is created at the caster with reset rotation and unit
                    // scale, just as in the replay path, but here it is not aimed until the drag
                    // has ended.
                    BaseController dirObj = ItemFactory.CreateItem(BattleItemType.SkillDirection, string.Empty, string.Empty);
                    dirObj.transform.position = mob.transform.position;
                    dirObj.transform.eulerAngles = Quaternion.identity.eulerAngles;
                    dirObj.transform.localScale = Vector3.one;

                    LineDirectionControl lineDir = dirObj as LineDirectionControl;
                    lineDir.Init(abilityID, colorType, actionInstance);

                    if (Destiny2Manager.DragEnd)
                    {
                        if (BattleCache.GetInstance().IsAuto || Destiny2Manager.TouchCanCast)
                        {
                            // Same overwrite rule as the Range case. In auto battle or with
                            // TouchCanCast, the line's start point becomes the destination.
                            Destiny2Manager.AbilityDestPos = dirObj.transform.position;
                        }

                        lineDir.transform.position = actionInstance.CasterUnit.transform.position;
                        

                        // Direction holds the destination point itself, not a normalised vector.
                        // The line stays anchored at the caster, while the operation unit is moved
                        // to that point.
                        actionInstance.Direction = Destiny2Manager.AbilityDestPos;
                        if (GameControl.Instance.DictOperationMob.ContainsKey(BattleCache.GetInstance().CacheGamerID))
                        {
                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].SetPos(actionInstance.Direction);                          
                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].AllUnitDragEnd(false);
                            if (LocalCache.BattleMode == BattleModeEnum.Multiple)
                            {

                                Destiny2Manager.SaveSyncRecord();
                            }
                            else
                            {
                                Destiny2Manager.SaveRecord();
                            }
                        }


                    }
                break;

                case SelectOperatorEnum.Summon:

                    // On a manual drag end, the operation unit is moved to AbilityDestPos. In
                    // Multiple mode the same point is also copied into the record's Vec so the
                    // sync record carries it.
                    if (Destiny2Manager.DragEnd && !BattleCache.GetInstance().IsAuto)
                    {

                        if (GameControl.Instance.DictOperationMob.ContainsKey(BattleCache.GetInstance().CacheGamerID))
                        {

                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].SetPos(Destiny2Manager.AbilityDestPos);
                            if (LocalCache.BattleMode == BattleModeEnum.Multiple)
                            {

                                Destiny2Manager.BattleRecordTemp.ArrPara.Vec = Destiny2Manager.AbilityDestPos;
                            }
                        }
                     
                    }

                    // Before the drag ends, modifiers are checked and the ability's effects run at
                    // once against the computed targets, with no record saved.
                    if (!Destiny2Manager.DragEnd)
                    {
                        BattleModifierManager.CheckModifier(mob.Category, 0, abilityID);

                        EffectHelper.Excute(actionInstance.CastAbility.BattleEffectList, BattleTriggerType.None, listTarget, actionInstance, 0);

                    }
                    else if (Destiny2Manager.DragEnd && !BattleCache.GetInstance().IsAuto)
                    {
                        // On a manual drag end, Multiple mode saves the sync record with the
                        // copied Vec. Record mode casts the additional abilities, reports
                        // completion for Destiny2Manager.CurUseIndex rather than the index
                        // argument, and then saves. Other modes only end the drag.
                        if (GameControl.Instance.DictOperationMob.ContainsKey(BattleCache.GetInstance().CacheGamerID))
                        {
                            GameControl.Instance.DictOperationMob[BattleCache.GetInstance().CacheGamerID].AllUnitDragEnd(false);
                            if (LocalCache.BattleMode == BattleModeEnum.Multiple)
                            {
                                Destiny2Manager.SaveSyncRecord();
                            }
                            else if(LocalCache.BattleMode == BattleModeEnum.Record)
                            {
                                BattleModifierManager.CastAdditionalAbility(0, actionInstance, BattleTriggerType.None, abilityID);

                                //通知抽完卡 完成技能释放
                                var e1 = new GameEvent();
                                e1.addArgs(Destiny2Manager.CurUseIndex);
                                ClientNotifier.GetInstance().Notify<Destiny2Control>(GameLogType.DestinyAbilityFinish, e1);

                                Destiny2Manager.SaveRecord();
                            }

                        }                       
                    }
                    else if (BattleCache.GetInstance().IsAuto)
                    {
                        // Auto battle with the drag ended runs the effects straight away, like the
                        // pre-drag case. It then saves by mode, copying AbilityDestPos into Vec
                        // first in Multiple mode.
                        BattleModifierManager.CheckModifier(mob.Category, 0, abilityID);

                        EffectHelper.Excute(actionInstance.CastAbility.BattleEffectList, BattleTriggerType.None, listTarget, actionInstance, 0);
                        if (LocalCache.BattleMode == BattleModeEnum.Multiple)
                        {

                            Destiny2Manager.BattleRecordTemp.ArrPara.Vec = Destiny2Manager.AbilityDestPos;
                            Destiny2Manager.SaveSyncRecord();
                        }
                        else if (LocalCache.BattleMode == BattleModeEnum.Record)
                        {
                            BattleModifierManager.CastAdditionalAbility(0, actionInstance, BattleTriggerType.None, abilityID);

                            //通知抽完卡 完成技能释放，完成下一个技能释放
                            var e1 = new GameEvent();
                            e1.addArgs(Destiny2Manager.CurUseIndex);
                            
                            ClientNotifier.GetInstance().Notify<Destiny2Control>(GameLogType.DestinyAbilityFinish, e1);

                            Destiny2Manager.SaveRecord();
                        }
                       
                    }

                  

                break;
                default:
                    break;
            }

            
           
        }


        /// <summary>
        /// Builds the candidate pool from the camp, narrows it with SelectType, and returns a new
        /// list, which is empty when nothing matches. Myself and Pet return before any filtering.
        /// An unknown camp leaves the pool null, so the result is empty.
        /// </summary>
        public static List<MobController> GetTargetsByAbilitySource(AbilitySource source, MobController mob = null, double atkRange = 0, bool needRandom = true)
        {

            List<MobController> listTarget = new List<MobController>();
            List<BaseController> listAll = null;
            switch (source.SelectCamp)
            {
                case SelectTargerCampEnum.Myself:
                    // Myself returns just the caster and skips range, amount and SelectType
                    // altogether.
                    listTarget.Add(mob);
                    return listTarget;
                case SelectTargerCampEnum.Enemy:
                    // Enemy candidates are the units in the caster's target categories, and Friend
                    // candidates the units in its friend categories. Friends also lose any unit
                    // that RemoveNoSelectByFriend removes.
                    listAll = UnitContainer.Instance.GetControllerFromCategorys(mob.listTargetCategory, true, false);
                    break;
                case SelectTargerCampEnum.Friend:
                    listAll = UnitContainer.Instance.GetControllerFromCategorys(mob.listFriendCategory, true, false);
                    MobControllerHelper.RemoveNoSelectByFriend(listAll);
                    break;
                case SelectTargerCampEnum.Pet:
                    // Pet returns at most the first pet in the container, with no range or
                    // selection rule applied.
                    listAll = UnitContainer.Instance.GetControllerFromCategory(FacadeCategoryEnum.Pet, false, false);
                    if (listAll.Count > 0)
                    {
                        listTarget.Add(listAll[0] as MobController);
                    }
                    return listTarget;
                case SelectTargerCampEnum.All:
                    listAll = UnitContainer.Instance.GetControllerAll(false);
                    break;
                default:
                    break;
            }

            if (listAll == null)
                return listTarget;

            // Destiny selection skips TargetListFilterForBaseController; every other selection
            // type filters the pool in place first.
            if(source.SelectType != SelectAIEnum.Destiny)
                TargetHelper.TargetListFilterForBaseController(listAll);
            int listCount = listAll.Count;
            double range = atkRange;
            // An atkRange of exactly 9999 is kept as it is. Otherwise a positive SelectRange
            // replaces it, and a SelectRange of 0 gives 40. A negative SelectRange keeps atkRange.
            // Example: atkRange 3.5 with SelectRange 0 gives 40, and with SelectRange 6 gives 6.
            if (range != 9999)
            {
                if (source.SelectRange > 0)
                {
                    range = source.SelectRange;
                }
                else if(source.SelectRange == 0)
                {
                    range = 40;
                }
            }
            int amount = source.SelectAmount;
            // An amount of 0 becomes 999, in effect no cap. Only InCamp, InRangeBySelf,
            // RandomInRangeBySelf and RandomDebuff read amount; the cones, Rectangle and the
            // single-target rules ignore it.
            if (amount == 0)
                amount = 999;
            switch (source.SelectType)
            {
                case SelectAIEnum.None:
                case SelectAIEnum.CurrentTarget:

                    // Uses the caster's current destination transform, converted through
                    // BattleHelper.GetMobController. With no destination the result is empty.
                    if (mob.destTarget != null)
                    {
                        listTarget.Add(BattleHelper.GetMobController(mob.destTarget));
                    }
                    break;
                case SelectAIEnum.InCamp:
                    // Takes the first amount units in container order, with no distance check.
                    for (int i = 0; i < listCount; i++)
                    {
                        if (listTarget.Count < amount)
                        {
                            listTarget.Add(listAll[i] as MobController);
                        }
                        else
                        {
                            break;
                        }
                    }
                    break;
                case SelectAIEnum.InRangeBySelf:
                    for (int i = 0; i < listCount; i++)
                    {
                        // A unit qualifies when its centre is closer than range plus both radii,
                        // using a strict less-than on local positions. The loop keeps scanning
                        // after the cap is reached but adds nothing more.
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition) < range + (listAll[i] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            if (listTarget.Count < amount)
                            {
                                listTarget.Add(listAll[i] as MobController);
                            }

                        }
                    }
                    break;
                case SelectAIEnum.RandomInRangeBySelf:
                    // First gathers every unit in range, then draws up to amount of them without
                    // replacement, so no unit is picked twice.
                    List<MobController> listTemp = new List<MobController>();
                    int index = 0;
                    for (index = 0; index < listCount; index++)
                    {
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[index].transform.localPosition) < range + (listAll[index] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            listTemp.Add(listAll[index] as MobController);
                        }
                    }

                    int randomIndex = 0;
                    for (int i = 0; i < amount; i++)
                    {
                        if (listTemp.Count == 0)
                            break;
                        if (needRandom)
                        {
                            // With needRandom the index comes from Framework.MathHelper.GetRandom
                            // with bounds 0 and Count-1. Otherwise it comes from
                            // UnityEngine.Random.Range, whose int overload excludes its upper
                            // bound, giving 0 to Count-1.
                            randomIndex = Framework.MathHelper.GetRandom(0, listTemp.Count - 1);
                        }
                        else
                        {
                            randomIndex = UnityEngine.Random.Range(0, listTemp.Count);
                        }
                        listTarget.Add(listTemp[randomIndex]);
                        listTemp.RemoveAt(randomIndex);
                    }
                    break;
                case SelectAIEnum.TheNearest:

                    // TheNearest ignores range and uses its own threshold: SelectRange when
                    // positive, else 9999. The threshold shrinks to each better edge gap, so the
                    // smallest gap wins, and on a tie the earlier unit stays. Example: gaps 3, 1.5
                    // and 1.5 select the second unit.
                    float selectRange = 9999;
                    if (source.SelectRange > 0)
                    {
                        selectRange = source.SelectRange;
                    }
                    float distence = 0;
                    MobController resultTarget = null;
                    for (int i = 0; i < listCount; i++)
                    {
                        distence = TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition);
                        if (distence - mob.MobModel.radius - (listAll[i] as MobController).MobModel.radius < selectRange)
                        {
                            selectRange = distence - mob.MobModel.radius - (listAll[i] as MobController).MobModel.radius;
                            resultTarget = listAll[i] as MobController;
                        }
                    }

                    if (resultTarget != null)
                    {
                        listTarget.Add(resultTarget);
                    }
                    break;
                case SelectAIEnum.Cone60:
                    for (int i = 0; i < listCount; i++)
                    {
                        // Cone60 takes units within range plus both radii, inclusive, and no more
                        // than 30 degrees from the caster's forward, half the cone's width.
                        // Cone90, Cone45 and Cone120 below use 45, 22.5 and 60 degrees in the same
                        // way.
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition) <= range + (listAll[i] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            if (TargetHelper.GetAngleInBoundaryY(mob.transform.forward, listAll[i].transform.position - mob.transform.position) <= 30)
                            {
                                listTarget.Add(listAll[i] as MobController);
                            }
                        }

                    }
                    break;
                case SelectAIEnum.Cone90:
                    for (int i = 0; i < listCount; i++)
                    {
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition) <= range + (listAll[i] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            if (TargetHelper.GetAngleInBoundaryY(mob.transform.forward, listAll[i].transform.position - mob.transform.position) <= 45)
                            {
                                listTarget.Add(listAll[i] as MobController);
                            }
                        }

                    }
                    break;
                case SelectAIEnum.Cone45:
                    for (int i = 0; i < listCount; i++)
                    {
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition) <= range + (listAll[i] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            if (TargetHelper.GetAngleInBoundaryY(mob.transform.forward, listAll[i].transform.position - mob.transform.position) <= 22.5)
                            {
                                listTarget.Add(listAll[i] as MobController);
                            }
                        }

                    }
                    break;
                case SelectAIEnum.Cone120:
                    for (int i = 0; i < listCount; i++)
                    {
                        if (TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition) <= range + (listAll[i] as MobController).MobModel.radius + mob.MobModel.radius)
                        {
                            if (TargetHelper.GetAngleInBoundaryY(mob.transform.forward, listAll[i].transform.position - mob.transform.position) <= 60)
                            {
                                listTarget.Add(listAll[i] as MobController);
                            }

                        }

                    }
                    break;
                case SelectAIEnum.Farest:
                    // Farest compares centre distances without radii, starting from 0. A unit
                    // exactly at the caster's position is never chosen, and on a tie the first
                    // unit found stays.
                    float maxDistence = 0;
                    float curDistence = 0;
                    MobController resultMob = null;
                    for (int i = 0; i < listCount; i++)
                    {
                        curDistence = TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition);

                        if (curDistence > maxDistence)
                        {
                            maxDistence = curDistence;
                            resultMob = listAll[i] as MobController;
                        }
                    }

                    if (resultMob != null)
                    {
                        listTarget.Add(resultMob);
                    }
                    break;
                case SelectAIEnum.FarestNoCurrent:
                    float maxDistence2 = 0;
                    float curDistence2 = 0;
                    MobController resultMob2 = null;
                    for (int i = 0; i < listCount; i++)
                    {
                        // FarestNoCurrent skips the unit whose transform is the caster's current
                        // destination, then picks the farthest of the rest.
                        if (mob.destTarget == listAll[i].transform)
                            continue;

                        curDistence2 = TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition);

                        if (curDistence2 > maxDistence2)
                        {
                            maxDistence2 = curDistence2;
                            resultMob2 = listAll[i] as MobController;
                        }
                    }

                    if (resultMob2 != null)
                    {
                        listTarget.Add(resultMob2);
                    }
                    break;
                case SelectAIEnum.Rectangle:
                    // Rectangle keeps units whose sideways offset from the caster's forward line,
                    // the sine of the angle times the distance, is at most half the range.
                    // Example: with range 4 the half width is 2. A unit 5 away at 30 degrees has
                    // an offset of 2.5 and is dropped; at 20 degrees it has 1.71 and is kept.
                    // Forward distance is not compared, and amount is not applied.
                    double xAngle = 0, xAngleRadian = 0, distance = 0, x, rectangleHalfWidth;

                    double range2 = range;
                    range2 = range2 * 0.5f;
                    for (int i = 0; i < listCount; i++)
                    {

                        xAngle = TargetHelper.GetAngleInBoundaryY(mob.transform.forward, listAll[i].transform.position - mob.transform.position);
                        xAngleRadian = Mathf.Deg2Rad * xAngle; //注意单位 
                        distance = TargetHelper.GetDistanceInBoundaryY(listAll[i].transform.position, mob.transform.position);
                        x = Mathf.Sin((float)xAngleRadian) * distance;
                        rectangleHalfWidth = range2;
                        if (x > rectangleHalfWidth)
                        {
                            continue;
                        }

                        listTarget.Add(listAll[i] as MobController);

                    }
                    break;
                // FarestRectangle first adds the farthest unit. It then adds every other unit
                // whose sideways offset from the line running from the caster to that unit is
                // within half the range.
                case SelectAIEnum.FarestRectangle:
                    float maxDistence3 = 0;
                    float curDistence3 = 0;
                    MobController resultMob3 = null;
                    for (int i = 0; i < listCount; i++)
                    {
                        curDistence3 = TargetHelper.GetDistanceInBoundaryY(mob.transform.localPosition, listAll[i].transform.localPosition);
                        if (curDistence3 > maxDistence3)
                        {
                            maxDistence3 = curDistence3;
                            resultMob3 = listAll[i] as MobController;
                        }
                    }

                    if (resultMob3 != null)
                    {
                        listTarget.Add(resultMob3);

                        xAngle = 0;
                        xAngleRadian = 0;
                        distance = 0;
                        rectangleHalfWidth = 0;
                        double range3 = range;
                        range3 = range3 * 0.5f;
                        for (int i = 0; i < listCount; i++)
                        {
                            // Units are told apart from the farthest one by name, so any unit
                            // sharing its name is left out of the strip as well.
                            if (resultMob3.name == listAll[i].name)
                                continue;
                            xAngle = TargetHelper.GetAngleInBoundaryY(resultMob3.transform.position - mob.transform.position, listAll[i].transform.position - mob.transform.position);
                            xAngleRadian = Mathf.Deg2Rad * xAngle; //注意单位 
                            distance = TargetHelper.GetDistanceInBoundaryY(listAll[i].transform.position, mob.transform.position);
                            x = Mathf.Sin((float)xAngleRadian) * distance;
                            rectangleHalfWidth = range3;
                            if (x > rectangleHalfWidth)
                            {
                                continue;
                            }

                            listTarget.Add(listAll[i] as MobController);

                        }
                    }

                    break;
                // Destiny picks the first destiny unit of the caster's own side, or of the
                // opposing side for Enemy camp. DictEnemyDestinyUnit is the own side of an
                // Enemy-category caster. Other camps add nothing, and each lookup expects its
                // dictionary to hold at least one unit.
                case SelectAIEnum.Destiny:
                    if (source.SelectCamp == SelectTargerCampEnum.Myself)
                    {
                        if (mob.Category == FacadeCategoryEnum.Enemy)
                        {
                            listTarget.Add(UnitContainer.Instance.DictEnemyDestinyUnit.Values.First());
                        }
                        else
                        {
                            listTarget.Add(UnitContainer.Instance.DictDestinyUnit.Values.First());
                        }
                    }
                    else if (source.SelectCamp == SelectTargerCampEnum.Enemy)
                    {
                        if (mob.Category == FacadeCategoryEnum.Enemy)
                        {
                            listTarget.Add(UnitContainer.Instance.DictDestinyUnit.Values.First());
                        }
                        else
                        {
                            listTarget.Add(UnitContainer.Instance.DictEnemyDestinyUnit.Values.First());
                        }
                    }
                    break;
                
                // MinHpPercent returns a single unit with the lowest ratio of HP to max HP,
                // replacing entry 0 whenever it finds a lower ratio. The start value of 200 only
                // admits ratios below 200. Range and amount are ignored.
                case SelectAIEnum.MinHpPercent:
                    MobController obj;
                    double minPercent = 200;
                    double hpPercent, hp, maxHp;
                    for (int i = 0; i < listCount; i++)
                    {
                        obj = listAll[i] as MobController;
                        if (obj != null)
                        {
                            hp = obj.MobModel.GetAttribute(AttributeType.HitPoint);
                            maxHp = obj.MobModel.GetAttribute(AttributeType.MaxHitPoint);
                            hpPercent = hp / maxHp;

                            if (hpPercent < minPercent)
                            {
                                minPercent = hpPercent;
                                if (listTarget.Count == 0)
                                {
                                    listTarget.Add(obj);
                                }
                                else
                                    listTarget[0] = obj;
                            }
                        }
                    }
                    break;
                // RandomDebuff only considers units holding at least one status, because the
                // candidate add sits inside the status loop. Units with a Debuff or
                // DebuffCantDispel status are preferred. If none have one, any unit with a status
                // is used. Up to amount units are then drawn without replacement.
                case SelectAIEnum.RandomDebuff:
                    MobController mobTemp = null;
                    List<MobController> listHaveDeBuff = new List<MobController>();
                    List<MobController> listAllSelect = new List<MobController>();
                    int i0 = 0, j0 = 0;
                    for (i0 = 0; i0 < listAll.Count; i0++)
                    {
                        mobTemp = listAll[i0] as MobController;
                        if (mobTemp != null)
                        {
                            for (j0 = 0; j0 < mobTemp.StatusList.Count; j0++)
                            {
                                if (!listAllSelect.Contains(mobTemp))
                                    listAllSelect.Add(mobTemp);
                                if ((mobTemp.StatusList[j0].Data.Type == BattleStatusType.Debuff ||
                                    mobTemp.StatusList[j0].Data.Type == BattleStatusType.DebuffCantDispel) && !listHaveDeBuff.Contains(mobTemp))
                                {
                                    listHaveDeBuff.Add(mobTemp);
                                }
                            }
                        }
                    }

                    if (listHaveDeBuff.Count == 0)
                    {
                        listHaveDeBuff.AddRange(listAllSelect);
                    }

                    int randomIndex2 = 0;
                    for (int i = 0; i < amount; i++)
                    {
                        if (listHaveDeBuff.Count == 0)
                            break;
                        if (needRandom)
                        {
                            randomIndex2 = Framework.MathHelper.GetRandom(0, listHaveDeBuff.Count - 1);
                        }
                        else
                        {
                            randomIndex2 = UnityEngine.Random.Range(0, listHaveDeBuff.Count);

                        }
                        listTarget.Add(listHaveDeBuff[randomIndex2]);
                        listHaveDeBuff.RemoveAt(randomIndex2);
                    }
                    break;

                default:
                    break;
            }
            return listTarget;
        }

        /// <summary>
        /// 拖拽线上的技能
        /// </summary>
        public static List<MobController> GetTargetForDragLine(AbilitySource source, MobController mob)
        {

            // Picks at most one unit for a drag-line ability according to its effect type. Attack
            // takes the enemy with the highest HP, Defence the friend with the lowest HP
            // percentage in rotation, and Special the enemy with the lowest HP. Any other effect
            // type gives an empty list.
            List<MobController> listTarget = new List<MobController>();
            List<BaseController> listAll = null;
            MobController mobResult = null;


            switch (source.EffectType)
            {
                case AbilityEffectType.Attack:
                    listAll = UnitContainer.Instance.GetControllerFromCategorys(mob.listTargetCategory, false, false);
                    mobResult = GetHighestHp(listAll);
                    break;
                case AbilityEffectType.Defence:
                    listAll = UnitContainer.Instance.GetControllerFromCategorys(mob.listFriendCategory, true, false);
                    
                    // Defence rotates through friends by recording each pick in
                    // ListDragLineDefendDestiny and skipping recorded units. When every friend has
                    // been picked, the record is cleared and the lowest one is chosen again.
                    // Example with friends A, B and C from lowest up: calls return A, B, C, then A
                    // again.
                    mobResult = GetLowestHpPercent(listAll, true);
                    if (mobResult != null)
                    {
                        BattleCache.GetInstance().ListDragLineDefendDestiny.Add(mobResult);
                    }
                    else
                    {
                        if (listAll.Count > 0)
                        {
                            BattleCache.GetInstance().ListDragLineDefendDestiny.Clear();
                            mobResult = GetLowestHpPercent(listAll, true);
                            if (mobResult != null)
                            {
                                BattleCache.GetInstance().ListDragLineDefendDestiny.Add(mobResult);
                            }
                        }
                    }
                    break;
                case AbilityEffectType.Special:
                    listAll = UnitContainer.Instance.GetControllerFromCategorys(mob.listTargetCategory, false, false);
                    mobResult = GetLowestHp(listAll);
                    break;
            }
         
            if (mobResult != null)
            {
                listTarget.Add(mobResult);
            }

            return listTarget;
        }

        private static MobController GetLowestHpPercent(List<BaseController> listBase,bool isDefend)
        {
            MobController mobResult = null;

            double percent;
            double hp;
            double maxHp;
            // The starting value of 2.0 admits only units below 200 percent HP. Ties keep the
            // earlier unit, and with isDefend the units already recorded for defence are skipped.
            double temp = 2.0;

            for (int i = 0, imax = listBase.Count; i < imax; i++)
            {
                if (listBase[i] == null)
                    continue;

                MobController mob = listBase[i] as MobController;
                if (mob == null)
                    continue;

                if (isDefend)
                {
                    if (BattleCache.GetInstance().ListDragLineDefendDestiny.Contains(mob))
                        continue;
                }

                hp = mob.MobModel.GetAttribute(AttributeType.HitPoint);

                maxHp = mob.MobModel.GetAttribute(AttributeType.MaxHitPoint);

                percent = hp*1.0f / maxHp;

                if (percent < temp)
                {
                    mobResult = mob;
                    temp = percent;
                }

            }
            return mobResult;
        }


        private static MobController GetLowestHp(List<BaseController> listBase)
        {
            MobController mobResult = null;

            // GetLowestHp starts from double.MaxValue, so any unit with a readable HP can win. A
            // strict less-than keeps the earlier unit on ties.
            double hp, temp = double.MaxValue;
            for (int i = 0, imax = listBase.Count; i < imax; i++)
            {
                if (listBase[i] == null)
                    continue;

                MobController mob = listBase[i] as MobController;
                if (mob == null)
                    continue;

                hp = mob.MobModel.GetAttribute(AttributeType.HitPoint);

                if (hp < temp)
                {
                    mobResult = mob;
                    temp = hp;
                }

            }
            return mobResult;
        }


        private static MobController GetHighestHp(List<BaseController> listBase)
        {
            MobController mobResult = null;
            // GetHighestHp starts from 0, so units with zero or negative HP are never chosen. If
            // all units are like that, the result is null and the drag-line list comes back empty.
            double hp, temp = 0;
            for (int i = 0, imax = listBase.Count; i < imax; i++)
            {
                if (listBase[i] == null)
                    continue;

                MobController mob = listBase[i] as MobController;
                if (mob == null)
                    continue;

                hp = mob.MobModel.GetAttribute(AttributeType.HitPoint);

                if (hp > temp)
                {
                    mobResult = mob;
                    temp = hp;
                }

            }
            return mobResult;
        }



        public static Vector3 GetLowPartPos(List<FacadeCategoryEnum> listCategorys)
        {
            MobController mobResult = null;

            // Finds the unit with the smallest world z among the given categories and returns its
            // position. With no unit, or none below the starting z of 9999, it returns
            // Vector3.zero.
            List<BaseController> listBase = UnitContainer.Instance.GetControllerFromCategorys(listCategorys, false, false);

            int max = listBase.Count;
            float minZ = 9999;
            for (int i = 0; i < max; i++)
            {

                if (listBase[i] == null)
                    continue;

                MobController mob = listBase[i] as MobController;
                if (mob == null)
                    continue;

                float z = mob.transform.position.z;
       
                if (z < minZ)
                {
                    mobResult = mob;
                    minZ = z;
                }

            }

            if (mobResult == null)
                return Vector3.zero;
            return mobResult.transform.position;
        }
    }
}
