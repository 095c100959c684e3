/*
 * Builds battle-screen UI elements and later releases them. CreateBattleUI maps a BattleUIEnum
 * value to a prefab path and loads it through AssetFactory.CreateUIFromCache, or through
 * PreLoadControl for two cases. It hangs the result under a parent: the UIContainer.Instance root,
 * the quest table, a fixed container, or a caller-given Transform. It then resets scale and
 * position, and returns the Transform. Dispose is the counterpart: it despawns a Transform through
 * the "BattleSpawn" pool when that pool spawned it, and destroys the GameObject otherwise. The
 * shared state is the UIContainer singleton, whose quest container is moved out of and back into
 * the quest table whenever a table row is added.
 */
using PathologicalGames;
using UnityEngine;

namespace Destiny.Game
{
    /// <summary>
    /// Holds only static members; the constructor has an empty body, so an instance carries no
    /// state.
    /// </summary>
    public class BattleUIFactory
    {
        public BattleUIFactory() { }
        /// <summary>
        /// The meaning of each optional argument depends on the case. pos is a world point for
        /// anchors and NPC tags, a raw world position for UIClickHere, and a local position for
        /// panels; the quest-table rows ignore it. type picks a prefab variant for HP,
        /// UIAbilityName and UIUseDestinyInfo, and title is read only as the prefab path for
        /// CreateInStory. value and mob are not read here. The return is null for UITeammate, for
        /// unlisted values, and for HangUpPanel when its load fails.
        /// </summary>
        public static Transform CreateBattleUI(BattleUIEnum battleUIType, Vector3 pos, string title="", int type =0, 
            int value =0, MobController mob =null , Transform parent = null)
        {
            // Holds the untyped result of CreateUIFromCache; each case casts it to GameObject
            // before reading its Transform.
            Object trans;
            // Starts as null so that cases that build nothing fall through to the final return
            // with null.
            Transform t=null;
            switch (battleUIType)
            {
                case BattleUIEnum.AnchorPoint:
                    trans= AssetFactory.CreateUIFromCache("Battle/Common/UI/AnchorPoint");
                    // If the cached object is not a GameObject, the as-cast yields null and
                    // reading .transform throws a NullReferenceException; only HangUpPanel checks
                    // for a failed load.
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    // pos is treated as a world point and passed through
                    // BattleUIHelper.GetUIPosByWorld. The result is written to the world-space
                    // position, not localPosition, so the UIRoot transform does not offset it
                    // further.
                    t.position = BattleUIHelper.GetUIPosByWorld(pos);
                    break;
                case BattleUIEnum.UIQuest:     //生成任务条目
                    // The quest container is moved out to the table's parent before the new row is
                    // attached. Re-parenting it into the table at the end places it after the row
                    // as the last sibling, so it stays at the end of the table's children.
                    // Reposition then re-lays out the table.
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform.parent;
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/LabelBar");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIQuestTable.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform;
                    UIContainer.Instance.UIQuestTable.Reposition();
                    break;
                // Same attach sequence as UIQuest, but without the closing Reposition call, so the
                // table is not re-laid out until something else triggers it.
                case BattleUIEnum.UITrack:      //生成任务条目
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform.parent;
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/TrackBar");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIQuestTable.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform;
                    break;
                case BattleUIEnum.HP:      //生成怪物的血条
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform.parent;
                    // A type of 0 loads BossBar; any other value, positive or negative, loads
                    // ProtectBar. The BossHP case below always loads BossBar regardless of type.
                    if (type == 0) trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BossBar");
                    else trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/ProtectBar");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIQuestTable.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform;
                    UIContainer.Instance.UIQuestTable.Reposition();
                    break;
                case BattleUIEnum.BossHP:      //生成怪物的血条
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform.parent;
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BossBar");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIQuestTable.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform;
                    UIContainer.Instance.UIQuestTable.Reposition();
                    break;
                case BattleUIEnum.ScreenCount:    //生成屏倒计时
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform.parent;
                    // pos is passed into the load here, but the localPosition reset to zero a few
                    // lines below overrides any placement it caused.
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/CheckpointBar", pos);
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIQuestTable.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    UIContainer.Instance.UIQuestContainer.parent = UIContainer.Instance.UIQuestTable.transform;
                    UIContainer.Instance.UIQuestTable.Reposition();
                    break;
                case BattleUIEnum.Victory_title: //副本胜利界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/PausePanel/VictoryLabel");
                    t = (trans as GameObject).transform;
                    // When parent is null, the element keeps whatever parent the cache load gave
                    // it, and pos becomes a local position relative to that parent.
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                // The victory, defeat, item and page-point cases all share the same
                // optional-parent pattern and apply pos as the local position.
                case BattleUIEnum.Victory_completed: //副本胜利界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/PausePanel/CompletedCondition");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.Victory_nocompleted: //副本胜利界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/PausePanel/NoCompletedCondition");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.Lose_title: //副本失败界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/PausePanel/LoseLabel");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.Lose_condition: //副本失败界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/PausePanel/LoseContainer");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.ItemTable:   //道具掉落界面
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Result/ItemTable");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.ItemIcon:  //道具掉落界面
                    trans = AssetFactory.CreateUIFromCache("UI/Components/ItemIcon");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.PagePoint:    //结算界面分页点
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Result/PagePoint");
                    t = (trans as GameObject).transform;
                    if (parent != null)
                    {
                        t.parent = parent;
                    }
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                // Both NPC tag variants sit directly under UIRoot and track a world point
                // converted through GetUIPosByWorld, just like AnchorPoint.
                case BattleUIEnum.NPCIconTag_GiveQuest:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/NpcBubbleIcon");
                    t = (trans as GameObject).transform; 
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.position = BattleUIHelper.GetUIPosByWorld(pos);
                    break;
                case BattleUIEnum.NPCIconTag_Quest:
                    trans = AssetFactory.CreateUIFromCache("UI/Components/Map/OfferBoard");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.position = BattleUIHelper.GetUIPosByWorld(pos);
                    break;
                // No position is set, so the caller must place the direction marker after it is
                // returned.
                case BattleUIEnum.Direction:  //方向引导
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/DirectionPoint");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    break;
                case BattleUIEnum.GamerInfoContent:   //玩家信息
                    // This case is fetched from PreLoadControl rather than the asset cache. The
                    // returned object's Transform is used directly, with no cast and no null
                    // check.
                    t = PreLoadControl.Instance.GetUI("UI/Components/Common/GamerInfoContent").transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localPosition = Vector3.zero;
                    t.localScale = Vector3.one;
                    break;
                case BattleUIEnum.SystemButtonContent://系统按键
                    // Like GamerInfoContent, this comes from PreLoadControl and is centred under
                    // UIRoot at the local origin.
                    t = PreLoadControl.Instance.GetUI("UI/Components/Common/SystemButtonContent").transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localPosition = Vector3.zero;
                    t.localScale = Vector3.one;
                    break;
                case BattleUIEnum.UIInfo: //战斗中提醒信息面板
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/BattleUIInfo");
                    t = (trans as GameObject).transform;
                    // This case is parented to the dedicated info container rather than UIRoot,
                    // and it ignores pos.
                    t.parent = UIContainer.Instance.TransInfoContainer;
                    t.localScale = Vector3.one;
                    // A fixed offset of 350 units up from the container's origin.
                    t.localPosition = new Vector3(0,350,0);
                    break;
                case BattleUIEnum.UIChooseDialogue:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/ChooseDialogue");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                // The item is returned with no parent, scale or position set, so the caller must
                // attach and place it. The same holds for UITalkItem, UITalkDesc and
                // UIBattleDialogueHistoryItem.
                case BattleUIEnum.UIChooseItem:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/ChooseItem");
                    t = (trans as GameObject).transform;
                    break;
                case BattleUIEnum.UIBossWarning:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/BossTips");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.UIRectangle:
                    // Scale and position are set without assigning a parent, so pos is local to
                    // whatever parent the cache load gave the object.
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/ExitDoor_Return");
                    t = (trans as GameObject).transform;
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.UIClickHere:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/C_Z_1");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    // Unlike the anchor and NPC cases, pos is written to the world position as
                    // given, without GetUIPosByWorld.
                    t.position = pos;
                    break;
                case BattleUIEnum.UIItemShow:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattlePrompt");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.UIAbilityName:
                    // A type of 0 selects the plain skill-name prefab, and any other value selects
                    // the summon variant; both are centred under UIRoot.
                    if (type == 0)
                        trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleSkillName");
                    else
                        trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleSkillNameSummon");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.UIRewardInfo:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/RewardLabelItem");
                    t = (trans as GameObject).transform;
                    // The caller's parent is used as given; a null parent leaves the element at
                    // the scene root, because assigning a null Transform parent detaches it.
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.UIUseDestinyInfo:
                    // This case overwrites the caller's parent argument. A type of 0 attaches the
                    // element to the friendly destiny-use container, and any other value attaches
                    // it to the enemy one.
                    if (type == 0)
                    {
                        trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleSkillSelf");
                        parent = UIContainer.Instance.DestinyUseFriend;
                    }
                    else
                    {
                        trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleSkillEnemy");
                        parent = UIContainer.Instance.DestinyUseEnemy;
                    }
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                // Nothing is built here, so t stays null and the caller receives null.
                case BattleUIEnum.UITeammate:
                    break;
                case BattleUIEnum.UIRangeControl:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/RangeControl");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = pos;
                    break;
                case BattleUIEnum.UITalkPanel:
                    // The talk panel is kept as a single instance in
                    // UIContainer.Instance.TransTalkPanelUI. The first call creates it under
                    // UIRoot at pos and records it. Later calls return that same Transform and
                    // only re-activate it if it is hidden. For example, a second call with a
                    // different pos gets back the first panel, left where it was.
                    if (UIContainer.Instance.TransTalkPanelUI == null)
                    {
                        Transform parentD = UIContainer.Instance.UIRoot.transform;
                        // This overload takes the parent by name and returns a GameObject
                        // directly, so no cast is needed.
                        GameObject go = AssetFactory.CreateUIFromCache("Battle/Common/UI/BattleTalkContent", parent: parentD);
                        t = go.transform;
                        t.localScale = Vector3.one;
                        t.localPosition = pos;
                        UIContainer.Instance.TransTalkPanelUI = t;
                    }
                    else
                    {
                        t = UIContainer.Instance.TransTalkPanelUI;

                        // Activation is switched on only when the object itself is inactive; a
                        // panel hidden because its parent is inactive is returned unchanged.
                        if (t.gameObject.activeSelf == false)
                        {
                            t.gameObject.SetActive(true);

                        }

                    }
                    break;
                case BattleUIEnum.UITalkItem:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleTalkItem");
                    t = (trans as GameObject).transform;
                    break;
                case BattleUIEnum.UITalkDesc:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleTalkDesc");
                    t = (trans as GameObject).transform;
                    break;
                case BattleUIEnum.UIProgressBar:
                    trans = AssetFactory.CreateUIFromCache("UI/Components/Map/MapProgressBar");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    // A fixed spot 390 units below UIRoot's origin; pos is ignored.
                    t.localPosition = new Vector3(0,-390,0);
                    break;
                case BattleUIEnum.CreateInStory: //战斗剧情UI
                    // title is used as the full prefab path here, so an empty or unknown path
                    // depends entirely on how CreateUIFromCache reacts. Scale and position are
                    // left as loaded.
                    trans = AssetFactory.CreateUIFromCache(title);
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    break;
                case BattleUIEnum.UIBattleSceneBuffPanel:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/BattleHelpPanel");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.UIBattleDialogueHistoryItem:
                    trans = AssetFactory.CreateUIFromCache("UI/Components/Dialogue/DialogueHistoryItem");
                    t = (trans as GameObject).transform;
                    break;
                case BattleUIEnum.Signal:  //战斗界面 - 信号UI
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/UIMessageSignal");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                // This case and the Tip_ and TempDestinyItem cases below all attach to the
                // caller's parent and reset to unit scale at the local origin.
                case BattleUIEnum.StatisticDetailItem:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/StatisticDetailItem");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_LabelAbility:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/Components/Tip_LabelAbility");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_Damage:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/TipPanel_StatisticDamage");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_ItemAbility:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/TipPanel_StatisticItem");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_Heal:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/TipPanel_StatisticHeal");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_BeHurt:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/TipPanel_StatisticBeHurt");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.Tip_Destiny:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Tips/TipPanel_Destiny");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.TempDestinyItem:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/Components/TempDestinyItem");
                    t = (trans as GameObject).transform;
                    t.parent = parent;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                // The report window is attached to UIRoot and centred there.
                case BattleUIEnum.Report:
                    trans = AssetFactory.CreateUIFromCache("UI/Components/Report/ReportBattleWindow");
                    t = (trans as GameObject).transform;
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;
                    break;
                case BattleUIEnum.HangUpPanel:
                    trans = AssetFactory.CreateUIFromCache("Battle/Common/UI/BattleAutoResultUI");
                    // This is the only case that checks for a failed load; it returns null at once
                    // instead of failing at the cast.
                    if (trans == null)
                        return null;
                     t = (trans as GameObject).transform;
                    // The parent is assigned only when UIRoot exists. Otherwise the panel keeps
                    // its loaded parent, but its scale and position are still reset.
                    if(UIContainer.Instance.UIRoot!=null)
                    t.parent = UIContainer.Instance.UIRoot.transform;
                    t.localScale = Vector3.one;
                    t.localPosition = Vector3.zero;

                    break;
                // Unlisted enum values build nothing and return null.
                default:
                   
                    break;
            }
           
            return t;
        }
        /// <summary>
        /// Releases an element built by CreateBattleUI or elsewhere; a null Transform is ignored.
        /// </summary>
        public static void Dispose(Transform trans)
        {
            if (trans != null)
            {
              
                // Checking for the "BattleSpawn" pool first lets the method fall back to plain
                // destruction when that pool has not been created.
                if (PoolManager.Pools.ContainsKey("BattleSpawn"))
                {
                    var battleSpawn = PoolManager.Pools["BattleSpawn"];
                    // Only instances that this pool spawned are despawned, so they return to the
                    // pool for reuse; anything else, such as PreLoadControl objects or the cached
                    // talk panel, is destroyed instead.
                    if (battleSpawn.IsSpawned(trans))
                    {
                        battleSpawn.Despawn(trans);
                    }
                    else
                    {
                        // Object.Destroy takes effect at the end of the current frame, so the
                        // object can still be seen for the rest of that frame. The cached
                        // TransTalkPanelUI reference in UIContainer is not cleared here.
                        Object.Destroy(trans.gameObject);
                    }
                }
                else {
                    // With no BattleSpawn pool, every element passed in is destroyed rather than
                    // recycled.
                    Object.Destroy(trans.gameObject);
                }
            }
        }
    }
}
