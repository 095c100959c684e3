/*
 * Exercises battle statistics, the battle UI factory, chest placement and the final-ability
 * control against one shared setup. The constructor rebuilds the singletons and UI container this
 * code reaches for, clears the player loop and spawn pools, resets the battle cache, loads hero
 * and ability sources, and lets BattleStatisticControl build its model from two gamer groups.
 * Tests then feed events to the control, or advance the loop with PlayerLoop.Run and Frame, and
 * read results back from the model on UIContainer.Instance.StatisticMain. This state is global, so
 * the constructor's resets have to run before every test.
 */
using System.Collections.Generic;
using System.Linq;
using Destiny.Framework;
using Destiny.Game;
using Destiny.Net;
using DUIClient;
using PathologicalGames;
using UnityEngine;
using Xunit;

public class BattleStatisticTests
{
    private readonly BattleCache cache = BattleCache.GetInstance();

    /// <summary>
    /// The statistic model is read from UIContainer.Instance.StatisticMain, so the UI container and
    /// its StatisticMain are built before Initailize runs at the end.
    /// </summary>
    public BattleStatisticTests()
    {
        PlayerLoop.Clear();
        PoolManager.Pools.Clear();
        new GameObject("Core").AddComponent<CoreExecutor>();
        new GameObject("GameControl").AddComponent<GameControl>();
        UIContainer ui = new GameObject("UI").AddComponent<UIContainer>();
        ui.UIRoot = new GameObject("UIRoot");
        ui.UIQuestTable = new GameObject("Table").AddComponent<UITable>();
        ui.UIQuestTable.transform.parent = ui.UIRoot.transform;
        ui.UIQuestContainer = new GameObject("QuestContainer").transform;
        ui.StatisticMain = new GameObject("Statistic").AddComponent<StatisticMain>();
        // isWin 0 leaves the battle undecided; later tests set it to 1 to see statistics and open
        // buff spans stop.
        BattleRuleManager.Instance.isWin = 0;
        BattleStatisticControl.Instance.Clear();
        cache.BattleMode = 0;
        cache.SpendTurn = 0;
        cache.CacheGamerID = "g1";
        cache.BattleInfo = new BattleInfo();
        DropItemManager.ChestList.Clear();
        // Heroes 1 and 2 map to mobs 101 and 102, and hero 3 maps to mob 201; the model is keyed
        // by these mob IDs, which is why the tests index DictMobIDToHero[101].
        SourceCache<HeroSource>.Load(new List<HeroSource>
        {
            new HeroSource { HeroID = 1, MobID = 101 }, new HeroSource { HeroID = 2, MobID = 102, BasicRoleID = 6 }, new HeroSource { HeroID = 3, MobID = 201 }
        });
        SourceCache<AbilitySource>.Load(new List<AbilitySource> { new AbilitySource { AbilityID = 5 } });
        // Builds gamer g1 with heroes 1 and 2 and gamer g2 with hero 3; Skip(1) drops the gamer ID
        // from each row before the hero IDs are parsed.
        foreach (var g in new[] { new[] { "g1", "1", "2" }, new[] { "g2", "3" } })
        {
            cache.BattleInfo.GroupList.Add(new BattleGroupInfo { GamerID = g[0], HeroInfoList = g.Skip(1).Select(id => new Hero { HeroID = int.Parse(id) }).ToList() });
        }
        // Runs last so the per-gamer, per-mob model it builds sees the groups and sources set
        // above.
        BattleStatisticControl.Instance.Initailize();
    }

    /// <summary>
    /// A hit from mob 101 of g1 to mob 201 of g2 with ability 5. A negative value counts as damage
    /// dealt, so Hit(-30) reads back as 30, while zero or positive values land in heal entries.
    /// </summary>
    static BattleDamage Hit(double damage, int from = 101, int to = 201, string gamerTo = "g2")
    {
        return new BattleDamage { Damage = damage, IsHit = true, AbilityID = 5, GamerIDFrom = "g1", MobIDFrom = from, GamerIDTo = gamerTo, MobIDTo = to, NameFrom = "hero" };
    }

    [Fact]
    public void StatisticsCollectDamageBuffsBreaksDispelsAndDeaths()
    {
        BattleStatisticControl statistic = BattleStatisticControl.Instance;
        BattleStatisticModel model = UIContainer.Instance.StatisticMain.Model;
        BattleHeroDataModel hero = model.DictGamerToGroup["g1"].DictMobIDToHero[101];
        // One hit of -30 gives g1 a max damage of 30 and files 30 of hurt on mob 201 under the
        // attacker's NameFrom key, "hero".
        statistic.AddData(Hit(-30));
        Assert.Equal(30, statistic.GetMaxDamageByGamerID("g1"));
        Assert.Equal(30, model.DictGamerToGroup["g2"].DictMobIDToHero[201].DictKeyToBeHurt["hero"].Hurt);

        BattleStatus status = new BattleStatus { AbilityID = 5, GamerID = "g1", CastMobID = 102, Duration = 5, Data = new StatusSource { Type = BattleStatusType.Buff } };
        // The buff runs from SpendTurn 3 to SpendTurn 7, so hero 101 and its group end with 4
        // turns of buff time; the second EndBuffTime, with a null status, leaves that unchanged.
        cache.SpendTurn = 3;
        statistic.StartBuffTime("g1", 101, status, 1);
        cache.SpendTurn = 7;
        statistic.EndBuffTime("g1", 101, status, 1, 0);
        statistic.EndBuffTime("g1", 101, null, 1, 0);
        statistic.AddBreakTimes("g1", 101, 5, 1, 2);
        statistic.AddDispedTimes("g1", 101, 5, 1, 3);
        // Death at turn 9 sets LiveTime to 9, and the AddBreakTimes call after it leaves
        // BreakCount at 2.
        cache.SpendTurn = 9;
        statistic.Die("g1", 101);
        statistic.AddBreakTimes("g1", 101, 5, 1, 2);
        // Called before the group's BuffTime is read, which then matches the hero's 4.
        statistic.CalGroupBuffTime();

        Assert.Equal(4, hero.BuffTime);
        Assert.Equal(4, model.DictGamerToGroup["g1"].BuffTime);
        Assert.Equal(new[] { 2, 3, 9 }, new[] { hero.BreakCount, hero.DispelCount, hero.LiveTime });
    }

    [Fact]
    public void AnOpenBuffSpanStopsAtTheTurnTheBattleIsDecided()
    {
        BattleHeroDataModel hero = UIContainer.Instance.StatisticMain.Model.DictGamerToGroup["g1"].DictMobIDToHero[101];
        BattleStatus status = new BattleStatus { AbilityID = 5, GamerID = "g1", CastMobID = 102, Duration = 5, Data = new StatusSource { Type = BattleStatusType.Buff } };
        // Eight runs pass before the buff starts. It stays open for two runs before isWin is set,
        // and the five runs after that add nothing, so BuffTime is 2.
        PlayerLoop.Run(8);
        BattleStatisticControl.Instance.StartBuffTime("g1", 101, status, 1);
        PlayerLoop.Run(2);
        BattleRuleManager.Instance.isWin = 1;
        PlayerLoop.Run(5);
        BattleStatisticControl.Instance.CalGroupBuffTime();
        Assert.Equal(2, hero.BuffTime);
    }

    [Fact]
    public void HurtBelowZeroHealFromZeroMinMaxAvgAndNothingOnceDecided()
    {
        BattleStatisticControl statistic = BattleStatisticControl.Instance;
        BattleStatisticGroup group = UIContainer.Instance.StatisticMain.Model.DictGamerToGroup["g1"];
        // The hits of -30 and -10 on mob 201 give ability 5 a Min of 10, a Max of 30 and an Avg of
        // 20 over 2 casts, and give group g1 a Damage of 40.
        statistic.AddData(Hit(-30));
        statistic.AddData(Hit(-10));
        // A value of 0 from mob 102 to its ally 101 still counts as one heal cast, under key
        // "5_0". The 20 from 101 to 102 shows as a GetHeal of 20, while the group's Heal stays 0.
        statistic.AddData(Hit(0, 102, 101, "g1"));
        statistic.AddData(Hit(20, 101, 102, "g1"));
        BattleStatisticAbility hurt = group.DictMobIDToHero[101].DictAbilityIDToHurt.Values.Single();
        Assert.Equal(new double[] { 10, 30, 20, 2 }, new[] { hurt.Min, hurt.Max, hurt.Avg, hurt.CastTimes });
        Assert.Equal(new double[] { 40, 0, 20 }, new[] { group.Damage, group.Heal, group.GetHeal });
        Assert.Equal(1, group.DictMobIDToHero[102].DictAbilityIDToHeal["5_0"].CastTimes);

        // Once the battle is decided, the -50 hit is ignored, so the max stays at the 40 that hero
        // 101 dealt (30 + 10).
        BattleRuleManager.Instance.isWin = 1;
        statistic.AddData(Hit(-50));
        Assert.Equal(40, statistic.GetMaxDamageByGamerID("g1"));
    }

    [Fact]
    public void BattleUIIsCreatedPlacedAndReleased()
    {
        // Registers the BattleSpawn pool the factory spawns from, since the constructor cleared
        // all pools.
        PoolManager.Pools["BattleSpawn"] = new GameObject("BattleSpawn").AddComponent<SpawnPool>();
        // AnchorPoint goes under UIRoot at the given position. UIQuest goes under the quest table
        // and pulls the quest container under it too. UITeammate yields null.
        Transform anchor = BattleUIFactory.CreateBattleUI(BattleUIEnum.AnchorPoint, new Vector3(1, 2, 3));
        Transform quest = BattleUIFactory.CreateBattleUI(BattleUIEnum.UIQuest, Vector3.zero);
        Transform info = BattleUIFactory.CreateBattleUI(BattleUIEnum.GamerInfoContent, Vector3.one);
        Assert.Null(BattleUIFactory.CreateBattleUI(BattleUIEnum.UITeammate, Vector3.zero));

        Assert.Equal(UIContainer.Instance.UIRoot.transform, anchor.parent);
        Assert.Equal(new Vector3(1, 2, 3), anchor.position);
        Assert.Equal(UIContainer.Instance.UIQuestTable.transform, quest.parent);
        Assert.Equal(UIContainer.Instance.UIQuestTable.transform, UIContainer.Instance.UIQuestContainer.parent);

        // The anchor goes back to the pool, while GamerInfoContent is destroyed, as Unity's ==
        // null check on info shows.
        BattleUIFactory.Dispose(anchor);
        BattleUIFactory.Dispose(info);
        Assert.False(PoolManager.Pools["BattleSpawn"].IsSpawned(anchor));
        Assert.True(info == null);

        // A disposed talk panel is destroyed too; spawning that prefab path from the pool
        // afterwards gives an instance other than again.
        Transform talk = BattleUIFactory.CreateBattleUI(BattleUIEnum.UITalkPanel, Vector3.zero);
        BattleUIFactory.Dispose(talk);
        Transform again = BattleUIFactory.CreateBattleUI(BattleUIEnum.UITalkPanel, Vector3.zero);
        Assert.True(talk == null);
        Assert.NotSame(again, PoolManager.Pools["BattleSpawn"].Spawn("Battle/Common/UI/BattleTalkContent"));
    }

    [Fact]
    public void ChestsArePlacedRowByRowWhenTheBattleStarts()
    {
        // The expected row starts 10, 30 and 70 equal wallStartPosZ 10 plus 0, 1 and 3 times
        // WallRowSpace 20.
        cache.CurrentBattleSource = new BattleSource { BattleMapList = new List<BattleMapData> { new BattleMapData { MapScreenCount = 2, ScreenStart = 1 }, new BattleMapData { MapScreenCount = 1, ScreenStart = 4 } } };
        cache.FormationLeftStart = 3;
        MapFactory.wallStartPosZ = 10;
        MapFactory.WallRowSpace = 20;
        for (int i = 0; i < 12; i++)
        {
            cache.BattleInfo.ChestList.Add(new Chest());
        }
        BattleChestController chests = new GameObject("Chests").AddComponent<BattleChestController>();
        // One frame lets the controller place all 12 chests and then destroy itself.
        PlayerLoop.Frame();

        Assert.Equal(12, DropItemManager.ChestList.Count);
        // Every chest sits 5 from the centre line in x and within 14 of a row start in z, with at
        // least four of them in the row starting at 70.
        Assert.All(DropItemManager.ChestList, c => Assert.Equal(5, System.Math.Abs(c.position.x)));
        float[] rowStarts = { 10, 30, 70 };
        Assert.All(DropItemManager.ChestList, c => Assert.Contains(rowStarts, z => c.position.z >= z && c.position.z <= z + 14));
        Assert.True(DropItemManager.ChestList.Count(c => c.position.z >= 70) >= 4);
        Assert.True(chests == null);

        // In BattleMode 1 a new controller adds no chests, so the count stays at 12.
        cache.BattleMode = 1;
        new GameObject("Chests").AddComponent<BattleChestController>();
        PlayerLoop.Frame();
        Assert.Equal(12, DropItemManager.ChestList.Count);
    }

    [Fact]
    public void FinalAbilitiesAreCastFromTheButtonAndReplayedEachTurn()
    {
        // One final-ability button. mine takes slot 0 for g1, and other, given mob ID 201, takes
        // slot 1 for g2.
        BattleFinalAbilityControl control = new GameObject("Final").AddComponent<BattleFinalAbilityControl>();
        control.FinalAbilityUIs = new[] { new GameObject("Button").AddComponent<BattleFinalAbilityUI>() };
        MobController mine = BattleTargetTests.Unit("mine", FacadeCategoryEnum.Hero, 0, 0);
        MobController other = BattleTargetTests.Unit("other", FacadeCategoryEnum.Hero, 0, 0);
        other.MobModel.mobID = 201;
        control.SetData(mine, 0, "g1");
        control.SetData(other, 1, "g2");
        Assert.True(control.CheckUnitCanCastAbility(0));
        control.CastAbility(0);
        Assert.True(mine.ToCastSkill);

        // In Record mode the record for g2's mob 201 at turn 1 is replayed: after one run other
        // has not cast yet, and the second run makes it cast.
        LocalCache.BattleMode = BattleModeEnum.Record;
        BattleRecordManager.Instance.RecordList = new List<BattleRecord> { new BattleRecord { Type = BattleRecordType.FinalAbility, Turn = 1, GamerID = "g2", Value = new List<float> { 201 } } };
        PlayerLoop.Run(1);
        Assert.False(other.ToCastSkill);
        PlayerLoop.Run(1);
        Assert.True(other.ToCastSkill);
    }
}
