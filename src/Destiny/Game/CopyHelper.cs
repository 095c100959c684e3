/*
 * Answers questions about the player's progress through copies (副本) and chapters by combining
 * static config from SourceCache with the player's clear records in
 * LocalCache.Gamer.CopyHistoryList. Most methods only read that shared history list; RenewHistory
 * is the only one here that changes it, by replacing a record. GetCopyHistory is the common lookup
 * that the star, treasure and history-update methods build on. Unlock rules are the same
 * throughout: a positive RequireCopyID must already appear in the history, and a star level of 3
 * or more counts as a full clear.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Destiny.Framework;
using UnityEngine;
using UnityEngine.UI;

namespace Destiny.Game
{
    /// <summary>
    /// 副本相关辅助工具
    /// </summary>
    public static class CopyHelper
    {
        /// <summary>
        /// 查询某个副本的历史记录
        /// </summary>
        /// <param name="rootID">副本的RootID，取自CopyData的Data</param>
        public static CopyHistory GetCopyHistory(int rootID)
        {
            // Linear scan that returns the first record whose CopyID matches the given value, so
            // duplicate records past the first are never seen.
            for (int m = 0, n = LocalCache.Gamer.CopyHistoryList.Count; m < n; m++)
            {
                if (LocalCache.Gamer.CopyHistoryList[m].CopyID == rootID)
                {
                    return LocalCache.Gamer.CopyHistoryList[m];
                }
            }

            return null;
        }

        /// <summary>
        /// 查询下一个副本是否开启
        /// </summary>
        public static bool QueryNextCopy(ref int chapterID, ref int copyID)
        {
            // Lambdas cannot capture ref parameters, so the incoming values are copied to locals
            // for the Find predicates below.
            int _chapterID = chapterID;
            int _copyID = copyID;

            List<ChapterSource> chapterSourceList = SourceCache<ChapterSource>.GetSourceList().ToList();
            ChapterSource chapterSource = chapterSourceList.Find(t => t.ChapterID == _chapterID);
            if (chapterSource == null)
            {
                return false;
            }

            List<CopyData> copyDataList = chapterSource.CopyList;
            CopyData copyData = copyDataList.Find(t => t.CopyID == _copyID);
            if (copyData == null)
            {
                return false;
            }

            CopyType type = copyData.Data.Type;
            int order = copyData.Data.Order;

            // The next copy must have the same CopyType and sit in the same chapter; copies of
            // other types are ignored even if their Order fits.
            copyDataList = copyDataList.Where(t => t.Data.Type == type).ToList();

            // Example: a current Order of 4 looks for Order 5 among same-type copies. Nothing
            // crosses into another chapter, so the last copy of a chapter returns false.
            CopyData newCopyData = copyDataList.Find(t => t.Data.Order == order + 1);
            if (newCopyData != null)
            {
                // The ref values are only written on success; on any false return the caller's
                // chapterID and copyID are left as they were.
                chapterID = chapterSource.ChapterID;
                copyID = newCopyData.CopyID;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 查询章节是否已开启
        /// </summary>
        /// <param name="inHistory">该章节已经进入过副本？</param>
        public static bool QueryChapterOpen(ChapterSource chapterSource, ref bool inHistory)
        {
            /* 解锁章节任务ID */
            int requireQuestID = chapterSource.RequireQuestID;
            /* 是否完成任务 */
            if (requireQuestID != 0 && QuestHelper.HasRewardedQuest(requireQuestID) == false)
            {
                // A RequireQuestID of 0 means the chapter has no quest requirement; any other
                // value must be a quest whose reward has been claimed.
                return false;
            }

            /* 完成副本列表 */
            List<CopyData> copyDataList = chapterSource.CopyList;
            List<CopyHistory> copyHistoryList = LocalCache.Gamer.CopyHistoryList;
            for (int i = 0; i < copyDataList.Count; i++)
            {
                // Looks for a history record matching each copy's prerequisite copy, not the copy
                // itself.
                CopyHistory historyData = copyHistoryList.Find(t => t.CopyID == copyDataList.Get(i).Data.RequireCopyID);
                //当前章节包含已通关的前置副本
                if (historyData != null)
                {
                    // inHistory is only ever set to true here and never reset, so the caller must
                    // set it to false before calling.
                    inHistory = true;
                    return true;
                }
            }

            // Once the quest check passes, the chapter counts as open whether or not any
            // prerequisite was found; the loop above only affects inHistory.
            return true;
        }

        /// <summary>
        /// 从列表中过滤获取可开启的副本列表
        /// </summary>
        public static List<CopySource> GetCanEnterCopyList(IEnumerable<CopySource> sourceList = null)
        {
            // A null or empty argument means that every configured copy is checked.
            if (sourceList == null || sourceList.Count() == 0)
            {
                sourceList = SourceCache<CopySource>.GetSourceList();
            }

            List<CopySource> finalList = new List<CopySource>();

            for (int i = 0; i < sourceList.Count(); i++)
            {
                CopySource cs = sourceList.ElementAt(i);

                #region 必须前置副本
                if (cs.RequireCopyID > 0)
                {
                    // A positive RequireCopyID must already have a history record; 0 or less means
                    // there is no prerequisite.
                    if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.RequireCopyID) == false)
                    {
                        continue;
                    }
                }
                #endregion

                #region 不能已通关
                // Copies that already have any history record are left out, so only unlocked and
                // not yet cleared copies are returned.
                if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.CopyID))
                {
                    continue;
                }
                #endregion

                finalList.Add(cs);
            }

            return finalList;
        }

        /// <summary>
        /// 检查副本是否可进入且未通过
        /// </summary>
        public static bool CopyCanEnterAndPass(int copyID)
        {
            CopySource cs = SourceCache<CopySource>.GetSource(copyID);
            // An unknown copyID counts as not enterable.
            if (cs == null) return false;

            if (cs.RequireCopyID > 0)
            {
                if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.RequireCopyID) == false)
                {
                    return false;
                }
            }
            #region 不能已通关
            if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.CopyID))
            {
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 获取可开放且3星未通过的副本列表
        /// </summary>
        public static List<CopySource> GetCanEnterNo3StarCopyList(IEnumerable<CopySource> sourceList = null)
        {
            if (sourceList == null || sourceList.Count() == 0)
            {
                sourceList = SourceCache<CopySource>.GetSourceList();
            }

            List<CopySource> finalList = new List<CopySource>();

            for (int i = 0; i < sourceList.Count(); i++)
            {
                CopySource cs = sourceList.ElementAt(i);

                #region 必须前置副本
                if (cs.RequireCopyID > 0)
                {
                    if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.RequireCopyID) == false)
                    {
                        continue;
                    }
                }
                #endregion

                #region 已通关,但不为3星
                // A copy is skipped if any of its records has 3 stars or more.
                if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.CopyID && a.StarLevel >= 3))
                {
                    continue;
                }
                #endregion
                {
                    // Only copies that already have a record are kept. Together with the check
                    // above, the result is unlocked copies that were cleared with fewer than 3
                    // stars; copies never cleared are not included.
                    if (LocalCache.Gamer.CopyHistoryList.Has(a => a.CopyID == cs.CopyID))
                    {
                        finalList.Add(cs);

                    }
                }


            }

            return finalList;
        }

        /// <summary>
        /// 获取章节当前的总星数
        /// </summary>
        public static int GetChapterCurrentStar(int chapterID)
        {
            int result = 0;

            ChapterSource cs = SourceCache<ChapterSource>.GetSource(chapterID);

            for (int m = 0, n = cs.CopyList.Count; m < n; m++)
            {
                // History is looked up by the copy's RootID. Example: copies with 3 stars, 2 stars
                // and no record give 5.
                CopyHistory copyHistory = GetCopyHistory(cs.CopyList[m].Data.RootID);
                if (copyHistory != null)
                {
                    result += copyHistory.StarLevel;
                }
            }

            return result;
        }

        /// <summary>
        /// 更新副本的历史记录
        /// </summary>
        public static void RenewHistory(CopyHistory history)
        {
            // Removing the old record first keeps at most one record per copy ID in this method's
            // path; the new record is appended at the end, so list order changes.
            CopyHistory existsHistory = GetCopyHistory(history.CopyID);

            if (existsHistory != null)
            {
                LocalCache.Gamer.CopyHistoryList.Remove(existsHistory);
            }

            LocalCache.Gamer.CopyHistoryList.Add(history);
        }

        public static CopyData GetFightTreasure(this List<CopyData> listTreaure)
        {
            // An empty list gives null. Otherwise the first entry with no record or a negative
            // star level is returned, and the last entry is returned when every entry has a record
            // with stars of 0 or more.
            if (listTreaure.Count == 0) return null;

            for (int i = 0; i < listTreaure.Count; i++)
            {
                CopyData t = listTreaure.Get(i);
                CopyHistory history = GetCopyHistory(t.Data.RootID);
                if (history == null || history.StarLevel < 0)
                    return t;
            }

            return listTreaure.LastOrDefault();
        }

        public static CopyTreasureStatus GetCopyTreasureStatus(CopySource data)
        {
            CopyHistory history = GetCopyHistory(data.RootID);
            // The treasure stays Locked unless this copy has 3 stars or more.
            if (history == null || history.StarLevel < 3)
            {
                return CopyTreasureStatus.Locked;
            }
            else
            {
                // The copy's own prerequisite must also be fully cleared before the status becomes
                // Prepare. A missing prerequisite config also leaves it Locked.
                CopySource requireCopySource = SourceCache<CopySource>.GetSource(data.RequireCopyID);
                if (requireCopySource != null)
                {
                    if (IsRequireBossCopyComplete(requireCopySource))
                    {
                        return CopyTreasureStatus.Prepare;
                    }
                }
                return CopyTreasureStatus.Locked;
            }
        }

        private static bool IsRequireBossCopyComplete(CopySource data)
        {
            // True only when a record exists for the RootID with 3 stars or more.
            CopyHistory history = GetCopyHistory(data.RootID);
            if (history == null || history.StarLevel < 3)
            {
                return false;
            }
            else if (history != null && history.StarLevel >= 3)
            {
                return true;
            }
            return false;

        }

        public static int GetCopyChapter(int copyID)
        {
            // Returns the first chapter whose copy list contains the ID, or 0 when no chapter
            // holds it.
            List<ChapterSource> chapterSourceList = SourceCache<ChapterSource>.GetSourceList().ToList();
            for (int i = 0, j = chapterSourceList.Count; i < j; i++)
            {
                ChapterSource chapterSource = chapterSourceList[i];
                for (int k = 0, kk = chapterSource.CopyList.Count; k < kk; k++)
                {
                    CopyData cd = chapterSource.CopyList[k];
                    if (cd.CopyID == copyID)
                    {
                        return chapterSource.ChapterID;
                    }
                }
            }

            return 0;
        }

        public static int GetMaxDailyResetCopyTimes()
        {
            int resetTimesBuff = TechnologyHelper.GetTechBuffValue(LocalCache.Gamer, TechnologyBuffType.CopyResetTimesIncrease, false);
            // The base allowance is 3 resets a day, raised by the technology buff value.
            return 3 + resetTimesBuff;
        }

        /// <summary>
        /// 获取副本体力消耗
        /// </summary>
        public static int GetCopyEnergyCost(CopySource copySource)
        {
            int cost = copySource.EnergyCost;
            // The buff is read in units of 1/10000, so 2500 means a 25% discount.
            int percent = ThemeActivityHelper.GetBuffValue(LocalCache.Gamer, DailyActivityBuffType.CopyCostDown);
            if (percent > 0)
            {
                // Convert.ToInt32 rounds halves to even. For example, cost 5 with percent 1000
                // gives 4.5, which becomes 4, while cost 10 with percent 2500 gives 7.5, which
                // becomes 8. The result never drops below 1, even when the discount reaches 10000
                // or more.
                cost = Math.Max(1, Convert.ToInt32(cost * (1d - percent / 10000d)));
            }
            return cost;
        }
    }
}
