/*
 * Decides whether a story or NPC-talk condition holds. Condition codes and their values come as
 * two strings split on the same separator and are paired by position. Each code is checked against
 * quests, campaign history, the clock, local storage or the battle cache. A passing check sets the
 * shared result and no check resets it, except one AfterCampaign branch, which can clear an
 * earlier pass. justReady keeps TriggerQuestStep and FirstEnter from needing completion or saving
 * state, and fromNPCTalk gates three codes.
 */
using System;
using System.Collections.Generic;
using Destiny.Framework;
using UnityEngine;

namespace Destiny.Game {
    /// <summary>
    /// Condition相关
    /// </summary>
    public class ConditionManager {
        /// <summary>
        /// 检测condition是否成立
        /// </summary>
        /// <param name="paraValue">额外的参数</param>
        public static bool CheckCondition(string strCondition, string strValue,
            bool justReady, bool fromNPCTalk, string paraValue = "") {
            bool ret = false;
            // arrValue needs at least as many parts as arrCondition, or the indexing throws; a
            // code or number that int.Parse cannot read also throws.
            string[] arrCondition = strCondition.Split(StringHelper.CharArray_24);
            string[] arrValue = strValue.Split(StringHelper.CharArray_24);
            for (int i = 0; i < arrCondition.Length; i++) {
                ConditionEnum condition = (ConditionEnum)int.Parse(arrCondition[i]);
                string value = arrValue[i];
                switch (condition) {
                    case ConditionEnum.OwnQuestCanFinish:
                        // Outside NPC talk this code is skipped and leaves the result unchanged.
                        if (!fromNPCTalk)
                            continue;

                        int questID = int.Parse(value);
                        QuestProgress questProgress = QuestHelper.GetQuest(questID);
                        // Passes while the quest is held in progress; how far it has progressed is
                        // not checked.
                        if (questProgress != null) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.CampaignCompleted:
                        int campaignID = int.Parse(value);
                        List<CampaignHistory> historyList = LocalCache.Gamer.CampaignHistoryList;
                        for (int j = historyList.Count, k = 0; k < j; k++) {
                            if (historyList[k].CampaignID == campaignID) {
                                ret = true;
                                break;
                            }
                        }
                        break;
                    case ConditionEnum.AfterCampaign:
                        // 判断最近一次通过的Campaign,配合之前的匹配
                        bool hasQuest = true;
                        int foundCampaignID;
                        // The value is either a campaign ID or "campaign|quest". For "12|34",
                        // quest 34 must be held before campaign 12 can pass.
                        if (value.IndexOf(StringHelper.CharString_7C) >= 0) {
                            string[] campaignQuest = value.Split(StringHelper.CharArray_7C);
                            foundCampaignID = int.Parse(campaignQuest[0]);
                            int questid = int.Parse(campaignQuest[1]);
                            QuestProgress quest = QuestHelper.GetQuest(questid);
                            if (quest == null) {
                                hasQuest = false;
                            }
                        }
                        else {
                            foundCampaignID = int.Parse(value);
                        }
                        // 最近一次已经是剧情刷怪，应该生效过了
                        if (hasQuest && BattleCache.GetInstance().LastCampaignID == foundCampaignID) {
                            if (BattleCache.GetInstance().PreBattleType == BattleType.Campaign) {
                                List<CampaignHistory> listHistory = LocalCache.Gamer.CampaignHistoryList;
                                for (int j = listHistory.Count, k = 0; k < j; k++) {
                                    if (listHistory[k].CampaignID == foundCampaignID) {
                                        ret = true;
                                        break;
                                    }
                                }
                            }
                            else {
                                // Any other previous battle type forces false, even if an earlier
                                // condition had passed.
                                ret = false;
                            }
                        }
                        break;
                    case ConditionEnum.QuestCompleted:
                        int reqQuestID = int.Parse(value);
                        if (QuestHelper.HasRewardedQuest(reqQuestID)) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.AfterTimeEveryDay:
                        string nowTime = string.Empty;
                        // Uses the device clock when ClientStartTime is zero, else server time. At
                        // 14:05, "1405" parses to 1405 and passes against a value of "1400".
                        if (LocalCache.ClientStartTime == 0f) {
                            DateTime now = DateTime.Now;
                            nowTime = now.ToString("HHmm");
                        }
                        else {
                            nowTime = TimeHelper.GetServerTime().ToString("HHmm");
                        }
                        if (int.Parse(nowTime) >= int.Parse(value)) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.CanGetQuest:
                        // Like OwnQuestCanFinish, this is only evaluated in NPC talk.
                        if (!fromNPCTalk)
                            continue;

                        // 这个是为了获取任务
                        int questID2 = int.Parse(value);
                        QuestSource sourceData2 = SourceCache<QuestSource>.GetSource(questID2);
                        if (QuestHelper.CanAccept(sourceData2)) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.TriggerQuestStep:
                        // 通常用在某个打击步骤进行完的情况下,这个步骤有数量的话必须达到数量
                        string[] questStep = value.Split(StringHelper.CharArray_7C);
                        int questID3 = int.Parse(questStep[0]);
                        int groupID = int.Parse(questStep[1]);
                        QuestProgress quest2 = QuestHelper.GetQuest(questID3);
                        if (quest2 != null) {
                            bool stepOver = false;
                            QuestSource source = quest2.Data;
                            for (int j = source.ObjectiveList.Count, k = 0; k < j; k++) {
                                if (source.ObjectiveList[k].Group != groupID)
                                    continue;

                                for (int m = quest2.ObjectiveList.Count, n = 0; n < m; n++) {
                                    if (quest2.ObjectiveList[n].Code == source.ObjectiveList[k].GetCode()) {
                                        if (justReady) {
                                            stepOver = true;
                                        }
                                        else {
                                            if (quest2.ObjectiveList[n].IsComplete) {
                                                stepOver = true;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            if (stepOver) {
                                ret = true;
                            }
                        }
                        break;
                    case ConditionEnum.FirstEnter:
                        // Passes only when a town is set and its stored flag is still 0, keyed by
                        // town ID followed by the cached gamer ID.
                        if (BattleCache.GetInstance().TownInfo != null) {
                            // 获得Town进入信息
                            int enterFlg = (int)LocalStorage.Load<int>(LocalStorageType.FirstEnterTown,
                                string.Concat(BattleCache.GetInstance().TownInfo.TownID, BattleCache.GetInstance().CacheGamerID));
                            // 如果是第一次进入，就另外生成一条
                            if (enterFlg == 0) {
                                ret = true;
                                // Saving 1 makes the next non-ready check fail, so only a
                                // justReady check can pass again.
                                if (!justReady) {
                                    LocalStorage.Save<int>(LocalStorageType.FirstEnterTown, 1,
                                        string.Concat(BattleCache.GetInstance().TownInfo.TownID, BattleCache.GetInstance().CacheGamerID));
                                }
                            }
                        }
                        break;
                    case ConditionEnum.CreateTeamBefore:
                        if (BattleCache.GetInstance().CreateTeamBefore) {
                            // A value of "0" needs no heroes; any other value needs at least two
                            // heroes.
                            if (value == "0") {
                                ret = true;
                            }
                            else {
                                if (LocalCache.Gamer.HeroList.Count >= 2) {
                                    ret = true;
                                }
                            }
                        }
                        break;
                    case ConditionEnum.CreateTeamAfter:
                        if (BattleCache.GetInstance().CreateTeamAfter) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.ChooseDialogueAfter:
                        if (BattleCache.GetInstance().ChooseDialogueIndex == int.Parse(value)) {
                            ret = true;
                        }
                        break;
                    case ConditionEnum.KeyValue:
                        // The value is "key|expected"; the stored string is looked up under the
                        // gamer ID followed by the key. An empty or missing stored value never
                        // passes.
                        string[] arrKeyValue = value.Split(StringHelper.CharArray_7C);
                        string storyKey = arrKeyValue[0];
                        string storyValue = arrKeyValue[1];

                        string cacheValue = (string)LocalStorage.Load<string>(LocalStorageType.StoryKeyValue,
                            BattleCache.GetInstance().CacheGamerID + storyKey);
                        if (!string.IsNullOrEmpty(cacheValue)) {
                            if (cacheValue == storyValue)
                                ret = true;
                        }
                        break;
                    case ConditionEnum.BeforeBattle:
                        // 这个是为了战斗开始之前使用的
                        if (!fromNPCTalk)
                            continue;
                        // Without a parameter this code is skipped, and with one it passes only on
                        // an exact string match with the value.
                        if (paraValue == string.Empty)
                            continue;

                        if (value == paraValue)
                            ret = true;
                        break;
                    case ConditionEnum.None:
                        // None always passes; codes with no case leave the result as it was.
                        ret = true;
                        break;
                }
            }
            return ret;
        }
    }
}
