/*
 * Runs a choice dialogue tied to a clicked mob and completes its quest when the right option is
 * picked. Init groups explore entries from the battle source by mob ID. DoChooseDialogue picks the
 * first entry for the mob whose quest is not yet rewarded and whose trigger holds, and stores it
 * in curExplore. CreateBattleTalkList and ChooseOne then read that stored entry. All state is
 * static, so those calls only work after DoChooseDialogue has returned true.
 */
using System.Collections.Generic;
using Destiny.Framework;
using UnityEngine;

namespace Destiny.Game {
    public static class ChooseDialogueManager {
        /// <summary>
        /// Mob ID (field 2 of each entry) mapped to its explore entries, in ChooseDialogueList
        /// order; rebuilt by Init.
        /// </summary>
        private static Dictionary<int, List<ExploreSource>> dictExplore;
        /// <summary>
        /// Mob that was last clicked; clickTimes counts toward ClickTimes triggers and restarts
        /// only when a different mob is clicked.
        /// </summary>
        private static int clickMobID;
        private static int clickTimes;

        /// <summary>
        /// Entry chosen by the last DoChooseDialogue; null after ResetData, yet the talk-list and
        /// choose methods read it without a null check.
        /// </summary>
        private static ExploreSource curExplore;
        private static Transform chooseDialogue;
        private static bool isCorrect;

        public static void Init(BattleSource battleSource) {
            // Reusing and clearing the dictionary keeps entries from an earlier battle source out
            // of the new lookup.
            if (dictExplore != null) {
                dictExplore.Clear();
            }
            else {
                dictExplore = new Dictionary<int, List<ExploreSource>>();
            }

            for (int i = battleSource.ChooseDialogueList.Count, j = 0; j < i; j++) {
                ExploreSource explore = SourceCache<ExploreSource>.GetSource(battleSource.ChooseDialogueList[j]);
                int mobID = LinqHelper.GetInt(explore.Value, 2, 0);
                CollectionHelper.Add(dictExplore, mobID, explore, false);
            }
        }

        private static void ResetData(int mobid) {
            // Clicking the same mob again keeps the count, so a threshold of 3 is reached on the
            // third click of that mob.
            if (mobid != clickMobID) {
                clickMobID = mobid;
                clickTimes = 0;
            }

            curExplore = null;
            isCorrect = false;
        }

        public static bool DoChooseDialogue(int mobid) {
            ResetData(mobid);

            bool ret = false;
            // A mob with no entries returns false and leaves curExplore null.
            List<ExploreSource> explores = CollectionHelper.Get(dictExplore, mobid, (List<ExploreSource>)null);
            if (explores == null) {
                return ret;
            }
            for (int i = explores.Count, j = 0; j < i; j++) {
                // The first entry whose trigger holds wins, so list order decides priority.
                if (CheckTriggerDialogue(explores[j])) {
                    curExplore = explores[j];
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        private static bool CheckTriggerDialogue(ExploreSource explore) {
            bool ret = false;
            int questid = LinqHelper.GetInt(explore.Value, 3, 0);
            // An entry whose quest (field 3) is already rewarded is skipped before its trigger
            // runs, so it adds no clicks.
            if (QuestHelper.HasRewardedQuest(questid)) {
                return ret;
            }

            TriggerExploreType type = LinqHelper.GetEnum<TriggerExploreType>(explore.Value, 0);
            switch (type) {
                case TriggerExploreType.BeforeCreateTeam:
                    if (LocalCache.Gamer != null && !LocalCache.Gamer.HasCreated) {
                        ret = true;
                    }
                    break;
                case TriggerExploreType.ClickTimes:
                    // Each ClickTimes entry that is checked adds one, so two such entries for one
                    // mob add two per call.
                    clickTimes++;
                    int times = LinqHelper.GetInt(explore.Value, 1, 0);
                    if (clickTimes >= times) {
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        public static string CreateBattleTalkList(MobController mob, List<BattleTalkModel> listBattleTalk) {
            listBattleTalk.Clear();
            string chooseList = LinqHelper.GetString(curExplore.Value, 6, string.Empty);
            // Field 6 holds the options separated by ';': "A;B;C" gives three models indexed 0, 1
            // and 2, and an empty field gives one empty option.
            string[] arrChoose = chooseList.Split(new char[] { ';' });
            for (int i = arrChoose.Length, j = 0; j < i; j++) {
                // Set before the story lookup so that a ChooseDialogueAfter condition whose value
                // equals j matches only this option.
                BattleCache.GetInstance().ChooseDialogueIndex = j;
                BattleTalkModel model = new BattleTalkModel();
                model.Type = BattleTalkType.ChooseDialogue;
                model.Index = listBattleTalk.Count;
                // Story的Condition
                string strCondition = ((int)ConditionEnum.ChooseDialogueAfter).ToString();
                model.Content = arrChoose[j];
                StoryPreData storyData = StoryPreManager.GetStoryPreDataByCondition(mob.MobModel.mobID,
                    mob.MobModel.unitTag, mob.Category, strCondition);
                if (storyData != null) {
                    model.StoryAfterToServer = storyData.StoryAfterToServer;
                    model.UseStory = true;
                    model.ListStep = storyData.ListDialogue;
                }
                listBattleTalk.Add(model);
            }
            // Cleared afterwards so later condition checks do not see the last option's index.
            BattleCache.GetInstance().ChooseDialogueIndex = -1;
            return LinqHelper.GetString(curExplore.Value, 5, string.Empty);
        }

        public static void ChooseOne(int index) {
            // Field 7 is the correct option; its default of 0 makes the first option correct when
            // it is missing.
            int rightIndex = LinqHelper.GetInt(curExplore.Value, 7, 0);
            if(rightIndex == index) {
                isCorrect = true;
            }
            ChooseFinish();
        }

        private static bool ChooseFinish() {
            GameControl.Instance.state = GameState.Normal;
            // Field 8 lets the quest complete whichever option is picked.
            bool alwaysComplete = LinqHelper.GetBool(curExplore.Value, 8, false);
            if (isCorrect || alwaysComplete) {
                int questid = LinqHelper.GetInt(curExplore.Value, 3, 0);
                BattleMessageControl.GetInstance().FinishQuest(questid);

                int mobid = LinqHelper.GetInt(curExplore.Value, 2, 0);
                if (mobid == 13) {
                    NoviceManager.Controller.NoviceTrigger(NoviceTriggerType.ClickTownKaYi, string.Empty);
                }
            }
            return true;
        }
    }
}
