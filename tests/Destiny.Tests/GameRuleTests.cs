/*
 * Game-rule tests for dungeon stages, condition strings and in-battle dialogue choices. Every
 * table row goes through the same save-and-load path as the real game before it reaches
 * SourceCache. The constructor runs before each test and sets a new Gamer plus a chapter 1 that
 * holds stages 101, 102 and 103, where each stage requires the one before it. Each test then adds
 * history, buffs or tables and checks the results of CopyHelper, ConditionManager or
 * ChooseDialogueManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Destiny.Framework;
using Destiny.Game;
using UnityEngine;
using Xunit;

public class GameRuleTests
{
    // Puts rows in SourceCache the way the game gets them: saved to bytes and loaded back by SourceLoader_Custom.
    private static void LoadTable<T>(params T[] rows) where T : class, ISource
    {
        SourceLoader_Custom loader = new SourceLoader_Custom();
        // The save and load methods are found by reflection because their names end in the row
        // type's name; a type with no such pair fails here.
        byte[] bytes = (byte[])typeof(SourceLoader_Custom).GetMethod("SaveSource_" + typeof(T).Name).Invoke(loader, new object[] { rows.ToList() });
        SourceCache<T>.Load((List<T>)typeof(SourceLoader_Custom).GetMethod("LoadSource_" + typeof(T).Name).Invoke(loader, new object[] { bytes }));
    }

    private static CopySource Copy(int id, int order, int requireCopyID)
    {
        // Each stage is its own root and costs 10 energy; the cost rules below are checked against
        // this number.
        return new CopySource { CopyID = id, RootID = id, Order = order, RequireCopyID = requireCopyID, EnergyCost = 10 };
    }

    public GameRuleTests()
    {
        // A new Gamer for each test stops history, buffs and quests from one test leaking into the
        // next.
        LocalCache.Gamer = new Gamer();
        LocalCache.ClientStartTime = 0f;
        // The stages form a chain: 101 needs nothing, 102 needs 101, and 103 needs 102.
        LoadTable(Copy(101, 1, 0), Copy(102, 2, 101), Copy(103, 3, 102));
        LoadTable(new ChapterSource { ChapterID = 1, CopyList = new[] { 101, 102, 103 }.Select(id => new CopyData { CopyID = id }).ToList() });
    }

    [Fact]
    public void DungeonRules()
    {
        LocalCache.Gamer.CopyHistoryList.Add(new CopyHistory { CopyID = 101, StarLevel = 3 });
        int chapterID = 1, copyID = 101;
        // With 101 cleared at three stars, the next stage after 101 in chapter 1 is 102, returned
        // through the ref arguments.
        Assert.True(CopyHelper.QueryNextCopy(ref chapterID, ref copyID));
        Assert.Equal(102, copyID);
        bool inHistory = false;
        Assert.True(CopyHelper.QueryChapterOpen(SourceCache<ChapterSource>.GetSource(1), ref inHistory) && inHistory);
        // Only 102 can be entered: 101 already has a history entry, and 103 still waits on 102.
        Assert.Equal(new[] { 102 }, CopyHelper.GetCanEnterCopyList().Select(t => t.CopyID));
        Assert.True(CopyHelper.CopyCanEnterAndPass(102) && !CopyHelper.CopyCanEnterAndPass(103));

        CopyHelper.RenewHistory(new CopyHistory { CopyID = 102, StarLevel = 2 });
        // Renewing 101 with one star replaces its earlier three, so the chapter total is 1 + 2 =
        // 3, not 3 + 2 = 5.
        CopyHelper.RenewHistory(new CopyHistory { CopyID = 101, StarLevel = 1 });
        Assert.Equal(3, CopyHelper.GetChapterCurrentStar(1));
        Assert.Equal(new[] { 101, 102 }, CopyHelper.GetCanEnterNo3StarCopyList().Select(t => t.CopyID).OrderBy(t => t));
        // Stage 103, the last in the chapter list, is the one GetFightTreasure returns.
        Assert.Equal(103, SourceCache<ChapterSource>.GetSource(1).CopyList.GetFightTreasure().CopyID);
        Assert.Equal(1, CopyHelper.GetCopyChapter(103));

        // Technology 7 raises the reset count by 2. Owning it gives 5, so without it the maximum
        // is 3.
        LoadTable(new TechnologySource { TechnologyID = 7, BuffList = new List<TechnologyBuffConfig> { new TechnologyBuffConfig { Type = TechnologyBuffType.CopyResetTimesIncrease, Value = 2 } } });
        LocalCache.Gamer.TechnologyList.Add(7);
        Assert.Equal(5, CopyHelper.GetMaxDailyResetCopyTimes());
        LocalCache.Gamer.DailyActivityBuffList.Add(new DailyActivityBuff { Type = DailyActivityBuffType.CopyCostDown, EffectValue = 2500 });
        // A CopyCostDown buff of 2500 takes stage 101's cost of 10 down to 8.
        Assert.Equal(8, CopyHelper.GetCopyEnergyCost(SourceCache<CopySource>.GetSource(101)));
    }

    [Fact]
    public void TreasureStageIsLockedUntilItAndItsBossStageHaveThreeStars()
    {
        CopySource treasure = SourceCache<CopySource>.GetSource(103);
        LocalCache.Gamer.CopyHistoryList.Add(new CopyHistory { CopyID = 103, StarLevel = 3 });
        LocalCache.Gamer.CopyHistoryList.Add(new CopyHistory { CopyID = 102, StarLevel = 2 });
        // Stage 103 has three stars, but 102, which it requires, has only two, so the treasure
        // stays Locked until 102 reaches three.
        Assert.Equal(CopyTreasureStatus.Locked, CopyHelper.GetCopyTreasureStatus(treasure));
        CopyHelper.RenewHistory(new CopyHistory { CopyID = 102, StarLevel = 3 });
        Assert.Equal(CopyTreasureStatus.Prepare, CopyHelper.GetCopyTreasureStatus(treasure));
    }

    [Fact]
    public void EnergyCostIsNeverBelowOne()
    {
        LocalCache.Gamer.DailyActivityBuffList.Add(new DailyActivityBuff { Type = DailyActivityBuffType.CopyCostDown, EffectValue = 10000 });
        // The largest buff would bring the cost to zero, but it is held at a minimum of 1.
        Assert.Equal(1, CopyHelper.GetCopyEnergyCost(SourceCache<CopySource>.GetSource(101)));
    }

    [Fact]
    public void CheckConditionSplitsCodesAndValues()
    {
        LocalCache.Gamer.CampaignHistoryList.Add(new CampaignHistory { CampaignID = 7 });
        LoadTable(new QuestSource { QuestID = 30, Redirection = new Redirection(), ObjectiveList = new List<Objective> { new Objective { Group = 2, Code = "kill" } } });
        LocalCache.Gamer.QuestList.Add(new QuestProgress { Data = SourceCache<QuestSource>.GetSource(30), ObjectiveList = new List<ProgressObjective> { new ProgressObjective { Code = "kill", IsComplete = true } } });
        // Codes and values are split on '$' and paired by position. Changing only the part after
        // '|' from 2 to 3 makes the result false, because quest 30's completed objective is in
        // group 2.
        Assert.True(ConditionManager.CheckCondition("4$7", "99$30|2", false, false));
        Assert.False(ConditionManager.CheckCondition("4$7", "99$30|3", false, false));
    }

    [Fact]
    public void EachConditionCodeHoldsOrNot()
    {
        // Builds a one-code condition from the enum value. The trailing "boss" is the argument
        // that BeforeBattle compares against.
        Func<ConditionEnum, string, bool> check = (code, value) => ConditionManager.CheckCondition(((int)code).ToString(), value, false, true, "boss");
        BattleCache battle = BattleCache.GetInstance();
        // The gamer ID "g" is part of the storage keys below ("3g", "gdoor").
        battle.CacheGamerID = "g";
        LocalCache.Gamer.CampaignHistoryList.Add(new CampaignHistory { CampaignID = 7 });
        LocalCache.Gamer.RewardedQuestList.Add(5);
        LoadTable(new QuestSource { QuestID = 30, Redirection = new Redirection(), ObjectiveList = new List<Objective>() },
            new QuestSource { QuestID = 31, Redirection = new Redirection(), RequireQuestList = new List<int> { 5 } },
            new QuestSource { QuestID = 32, Redirection = new Redirection(), RequireQuestList = new List<int> { 6 } });
        LocalCache.Gamer.QuestList.Add(new QuestProgress { Data = SourceCache<QuestSource>.GetSource(30) });

        Assert.True(check(ConditionEnum.None, ""));
        // Quest 30 is held and its objective list is empty, so it can finish. Quest 31 is not in
        // QuestList.
        Assert.True(check(ConditionEnum.OwnQuestCanFinish, "30"));
        Assert.False(check(ConditionEnum.OwnQuestCanFinish, "31"));
        Assert.True(check(ConditionEnum.CampaignCompleted, "7"));
        Assert.False(check(ConditionEnum.CampaignCompleted, "8"));
        // QuestCompleted reads RewardedQuestList: quest 5 is in it, but quest 30 is only in
        // progress.
        Assert.True(check(ConditionEnum.QuestCompleted, "5"));
        Assert.False(check(ConditionEnum.QuestCompleted, "30"));
        // Quest 31 requires quest 5, which is rewarded; quest 32 requires quest 6, which is not.
        Assert.True(check(ConditionEnum.CanGetQuest, "31"));
        Assert.False(check(ConditionEnum.CanGetQuest, "32"));
        // The clock base is the ClientStartTime of 0 set in the constructor.
        Assert.True(check(ConditionEnum.AfterTimeEveryDay, "0"));
        Assert.False(check(ConditionEnum.AfterTimeEveryDay, "2400"));
        Assert.True(check(ConditionEnum.BeforeBattle, "boss"));
        Assert.False(check(ConditionEnum.BeforeBattle, "other"));

        battle.LastCampaignID = 7;
        battle.PreBattleType = BattleType.Campaign;
        // After campaign 7, the condition holds with held quest 30 and fails with quest 31, which
        // is not held.
        Assert.True(check(ConditionEnum.AfterCampaign, "7|30"));
        Assert.False(check(ConditionEnum.AfterCampaign, "7|31"));
        battle.PreBattleType = BattleType.Copy;
        // Once the previous battle is a Copy battle, this two-code campaign condition no longer
        // holds.
        Assert.False(ConditionManager.CheckCondition("2$3", "7$7", false, false));

        battle.TownInfo = new TownSource { TownID = 3 };
        // The key joins town ID 3, set just above, with gamer ID "g".
        LocalStorage.Save<int>(LocalStorageType.FirstEnterTown, 0, "3g");
        Assert.True(check(ConditionEnum.FirstEnter, ""));
        // The first check records the entry, so the same check gives false the second time.
        Assert.False(check(ConditionEnum.FirstEnter, ""));

        battle.CreateTeamBefore = true;
        Assert.True(check(ConditionEnum.CreateTeamBefore, "0"));
        Assert.False(check(ConditionEnum.CreateTeamBefore, "1"));
        battle.CreateTeamAfter = false;
        Assert.False(check(ConditionEnum.CreateTeamAfter, ""));
        battle.CreateTeamAfter = true;
        Assert.True(check(ConditionEnum.CreateTeamAfter, ""));

        battle.ChooseDialogueIndex = 2;
        Assert.True(check(ConditionEnum.ChooseDialogueAfter, "2"));
        Assert.False(check(ConditionEnum.ChooseDialogueAfter, "1"));

        LocalStorage.Save<string>(LocalStorageType.StoryKeyValue, "yes", "gdoor");
        // The stored value under "gdoor" is "yes", so only "door|yes" matches.
        Assert.True(check(ConditionEnum.KeyValue, "door|yes"));
        Assert.False(check(ConditionEnum.KeyValue, "door|no"));
    }

    private static void ChooseDialogue(int choice)
    {
        // From this explore row, the test below checks that "Who?" becomes the question, "A;B;C"
        // becomes three answers, and 9001 is the quest ID sent for the right choice.
        LoadTable(new ExploreSource { ExploreID = 501, Value = new List<string> { "1", "2", "13", "9001", "", "Who?", "A;B;C", "1", "0" } });
        ChooseDialogueManager.Init(new BattleSource { ChooseDialogueList = new List<int> { 501 } });
        // The dialogue runs while the game is in Story state; ChooseOne must put it back to
        // Normal.
        new GameObject().AddComponent<GameControl>().state = GameState.Story;
        MobController mob = new GameObject().AddComponent<MobController>();
        mob.MobModel = new MobModel { mobID = 13, unitTag = "u" };
        StoryPreManager.ListStoryPreData.Clear();
        // This story entry has the same mob ID and unit tag as the mob above, so the dialogue
        // applies to it.
        StoryPreManager.ListStoryPreData.Add(new StoryPreData { MobID = 13, UnitTag = "u", Condition = "11", ConditionValue = "1", ListDialogue = new List<Step>() });
        // Requests are cleared so the tests below see only what this dialogue sends.
        GameServer.Requests.Clear();

        ChooseDialogueManager.DoChooseDialogue(0); // another mob starts the click count over
        // The first click on mob 13 does not start the dialogue; the second one does.
        Assert.False(ChooseDialogueManager.DoChooseDialogue(13));
        Assert.True(ChooseDialogueManager.DoChooseDialogue(13));
        List<BattleTalkModel> talks = new List<BattleTalkModel>();
        Assert.Equal("Who?", ChooseDialogueManager.CreateBattleTalkList(mob, talks));
        Assert.Equal(new[] { "A", "B", "C" }, talks.Select(t => t.Content));
        // Only the second answer is marked to use the story.
        Assert.Equal(new[] { false, true, false }, talks.Select(t => t.UseStory));

        ChooseDialogueManager.ChooseOne(choice);
        Assert.Equal(GameState.Normal, GameControl.Instance.state);
    }

    [Fact]
    public void RightChoiceInBattleFinishesTheQuest()
    {
        ChooseDialogue(1);
        // The right choice sends exactly one QuestComplete request, carrying only the quest ID
        // from the explore row.
        KeyValuePair<int, object[]> request = GameServer.Requests.Single();
        Assert.Equal((int)GameRequestType.QuestComplete, request.Key);
        Assert.Equal(new object[] { 9001 }, request.Value);
    }

    [Fact]
    public void WrongChoiceDoesNotFinishTheQuest()
    {
        ChooseDialogue(2);
        // A wrong choice sends nothing to the server.
        Assert.Empty(GameServer.Requests);
    }
}
