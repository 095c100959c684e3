/*
 * Tests target selection, trigger dispatch and effect-tree traversal for battle abilities and
 * statuses, plus attribute limits on MobModel. TestEffect takes the place of a configured effect:
 * BattleEffect entries name it by type, so each effect the battle code runs appends
 * "value:targets" to a shared log and returns the result mode given as its second value. Units are
 * built with Unit at chosen positions, sides, HP and radius. The tests then check the log, the
 * returned target lists or the objects left in the scene. The constructor clears the halo list,
 * the drag-line list, the loop counters and the log, and sets Record mode before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Destiny.Framework;
using Destiny.Game;
using UnityEngine;
using Xunit;

namespace Destiny.Game
{
    // An effect class as config names one: it logs "value:targets" and branches by its second value.
    public static class TestEffect
    {
        /// <summary>
        /// Shared by every call and every test; the constructor empties it.
        /// </summary>
        public static List<string> Log = new List<string>();

        public static BattleEffectResult ApplyBattleEffect(BattleActionInstance instance, List<MobController> targets, List<string> values)
        {
            // Null targets log an empty list, so "own:" stands both for null and for no targets.
            Log.Add(values[0] + ":" + (targets == null ? "" : string.Join(",", targets.Select(t => t.name))));
            // values[1] has to name a BattleEffectResultMode member such as Split or Left, because
            // Enum.Parse throws on any other text; without a second value the result is Next.
            BattleEffectResultMode mode = values.Count > 1 ? (BattleEffectResultMode)Enum.Parse(typeof(BattleEffectResultMode), values[1]) : BattleEffectResultMode.Next;
            return new BattleEffectResult { ResultMode = mode };
        }
    }
}

public class BattleTargetTests
{
    public BattleTargetTests()
    {
        PlayerLoop.Clear();
        new GameObject("Core").AddComponent<CoreExecutor>();
        new GameObject("GameControl").AddComponent<GameControl>();
        BattleCache.GetInstance().HaloStatusList.Clear();
        BattleCache.GetInstance().ListDragLineDefendDestiny.Clear();
        BattleActionInstance.LoopTriggerTimes.Clear();
        TestEffect.Log.Clear();
        BattleCache.GetInstance().CacheGamerID = "me";
        LocalCache.BattleMode = BattleModeEnum.Record;
    }

    /// <summary>
    /// A Hero targets Enemy, any other category targets Hero, and each unit counts its own category
    /// as friends. HP is set after a MaxHitPoint of 100, so hp 20 leaves a unit at a fifth of its
    /// maximum.
    /// </summary>
    internal static MobController Unit(string name, FacadeCategoryEnum category, float x, float z, double hp = 100, float radius = 0)
    {
        MobController mob = new GameObject(name).AddComponent<MobController>();
        mob.transform.position = new Vector3(x, 0, z);
        mob.Category = category;
        mob.listTargetCategory.Add(category == FacadeCategoryEnum.Hero ? FacadeCategoryEnum.Enemy : FacadeCategoryEnum.Hero);
        mob.listFriendCategory.Add(category);
        mob.MobModel.radius = radius;
        mob.MobModel.SetAttributeValue(AttributeType.MaxHitPoint, 100);
        mob.MobModel.SetAttributeValue(AttributeType.HitPoint, hp);
        return mob;
    }

    static BattleEffect Effect(params string[] values)
    {
        // The method name is an assembly-qualified type name, "type, assembly", which is how these
        // effects reach TestEffect.
        return new BattleEffect { Data = new EffectSource { MethodName = "TestEffect, Destiny.Tests" }, EffectValues = values.ToList() };
    }

    static List<MobController> Select(SelectAIEnum type, MobController caster, float range = 0, SelectTargerCampEnum camp = SelectTargerCampEnum.Enemy)
    {
        AbilitySource source = new AbilitySource { SelectCamp = camp, SelectType = type, SelectRange = range };
        // Runs the selection an ability with this camp, type and range would use for the given
        // caster.
        return BattleAbilityHelper.GetTargetsByAbilitySource(source, caster, 0, false);
    }

    [Fact]
    public void TriggerFiresOwnStatusesAbilitiesAndHalosInRange()
    {
        // near is 10 from the halo's caster, which is 7 after subtracting both radii (1 + 2),
        // inside HaloRange 7. far is 10.5 away, which is 7.5 after the radii, so the halo skips
        // it.
        MobController caster = Unit("caster", FacadeCategoryEnum.Hero, 0, 0, radius: 1);
        MobController near = Unit("near", FacadeCategoryEnum.Hero, 10, 0, radius: 2);
        MobController far = Unit("far", FacadeCategoryEnum.Hero, 0, 10.5f, radius: 2);
        MobController enemy = Unit("enemy", FacadeCategoryEnum.Enemy, 0, 3);
        BattleStatus own = new BattleStatus { StatusID = 1, Data = new StatusSource { Type = BattleStatusType.Buff } };
        own.BattleEffectList[(int)BattleTriggerType.TimeElapseOne] = Effect("own");
        BattleStatus halo = new BattleStatus { StatusID = 2, CasterUnit = caster, Data = new StatusSource { Type = BattleStatusType.Halo, HaloRange = 7 } };
        halo.HaloEffectTypeList.Add(FacadeCategoryEnum.Hero);
        halo.BattleEffectList[(int)BattleTriggerType.TimeElapseOne] = Effect("halo");
        near.StatusList.Add(own);
        near.StatusList.Add(halo);
        BattleCache.GetInstance().HaloStatusList.Add(halo);

        // near logs its own status against the given enemy and then the halo with itself as
        // target; far has no status and is out of halo range, so it logs nothing.
        near.Trigger(BattleTriggerType.TimeElapseOne, new List<MobController> { enemy });
        far.Trigger(BattleTriggerType.TimeElapseOne);
        Assert.Equal(new[] { "own:enemy", "halo:near" }, TestEffect.Log);

        // At range 6 the halo no longer reaches near. After a frame and back at range 7, near
        // again logs only its own status.
        halo.Data.HaloRange = 6;
        near.Trigger(BattleTriggerType.TimeElapseOne);
        PlayerLoop.Frame();
        halo.Data.HaloRange = 7;
        near.Trigger(BattleTriggerType.TimeElapseOne);
        Assert.Equal(new[] { "own:enemy", "halo:near", "own:", "own:" }, TestEffect.Log);

        // Ability 5 selects the enemy camp, and enemy is the only Enemy unit, so TriggerAbility
        // logs it as the target.
        SourceCache<AbilitySource>.Load(new List<AbilitySource> { new AbilitySource { AbilityID = 5, SelectCamp = SelectTargerCampEnum.Enemy, SelectType = SelectAIEnum.InCamp } });
        BattleAbility ability = new BattleAbility(5);
        ability.BattleEffectList[(int)BattleTriggerType.None] = Effect("ability");
        caster.AbilityList.Add(ability);
        caster.TriggerAbility(BattleTriggerType.None);
        Assert.Equal("ability:enemy", TestEffect.Log.Last());
    }

    [Fact]
    public void EffectTreeRunsBranchesThenNextAndStopsLoopingStatuses()
    {
        MobController mob = Unit("mob", FacadeCategoryEnum.Hero, 0, 0);
        // root's Split runs left and then right; right's Left runs its LeftEffect, deep; root's
        // NextEffect runs after the branches.
        BattleEffect root = Effect("root", "Split");
        root.LeftEffect = Effect("left");
        root.RightEffect = Effect("right", "Left");
        root.RightEffect.LeftEffect = Effect("deep");
        root.NextEffect = Effect("next");
        BattleStatus status = new BattleStatus { StatusID = 9, Data = new StatusSource() };
        status.BattleEffectList[(int)BattleTriggerType.None] = root;

        status.Trigger(BattleTriggerType.None, mob, new List<MobController> { mob });
        Assert.Equal(new[] { "root:mob", "left:mob", "right:mob", "deep:mob", "next:mob" }, TestEffect.Log);
        // The indices follow that run order, 0 to 4.
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { root, root.LeftEffect, root.RightEffect, root.RightEffect.LeftEffect, root.NextEffect }.Select(e => e.Index));

        // With a loop count already set for status 9, the trigger logs nothing and resets the
        // count to 0.
        BattleActionInstance.LoopTriggerTimes[9] = 2;
        status.Trigger(BattleTriggerType.None, mob, null);
        Assert.Equal(5, TestEffect.Log.Count);
        Assert.Equal(0, BattleActionInstance.LoopTriggerTimes[9]);

        BattleStatus blank = new BattleStatus { StatusID = 10, Data = new StatusSource() };
        // An effect with no Data and no values still passes on to its NextEffect.
        blank.BattleEffectList[(int)BattleTriggerType.None] = new BattleEffect { NextEffect = Effect("after") };
        blank.Trigger(BattleTriggerType.None, mob, new List<MobController> { mob });
        Assert.Equal("after:mob", TestEffect.Log.Last());
    }

    [Fact]
    public void TargetsAreSelectedBySideRangeAndHp()
    {
        // Distances from the caster less both radii: weak is 5.9 − 2 = 3.9 and strong is 3 − 2 =
        // 1, both within 4, while out is 8 − 2 = 6 and is left out; dead is excluded by its state.
        MobController caster = Unit("caster", FacadeCategoryEnum.Hero, 0, 0, radius: 1);
        Unit("friend", FacadeCategoryEnum.Hero, 1, 0);
        Unit("weak", FacadeCategoryEnum.Enemy, 0, 5.9f, 20, 1);
        Unit("strong", FacadeCategoryEnum.Enemy, 0, -3, 90, 1);
        Unit("out", FacadeCategoryEnum.Enemy, 0, 8, 50, 1);
        Unit("dead", FacadeCategoryEnum.Enemy, 0, 1, 50).State = MobActionState.Die;

        Assert.Equal(new[] { "weak", "strong" }, Select(SelectAIEnum.InRangeBySelf, caster, 4).Select(m => m.name));
        // The friend camp includes the caster itself.
        Assert.Equal(new[] { "caster", "friend" }, Select(SelectAIEnum.InCamp, caster, camp: SelectTargerCampEnum.Friend).Select(m => m.name));
        // strong is 3 away with 90 HP and weak is 5.9 away with 20 HP; Attack picks strong and
        // Special picks weak.
        Assert.Equal("strong", BattleAbilityHelper.GetTargetForDragLine(new AbilitySource { EffectType = AbilityEffectType.Attack }, caster).Single().name);
        Assert.Equal("weak", BattleAbilityHelper.GetTargetForDragLine(new AbilitySource { EffectType = AbilityEffectType.Special }, caster).Single().name);
        // -3 is the smallest z among the enemies, belonging to strong.
        Assert.Equal(-3, BattleAbilityHelper.GetLowPartPos(caster.listTargetCategory).z);
    }

    [Fact]
    public void RandomDebuffPicksEachUnitOnce()
    {
        MobController caster = Unit("caster", FacadeCategoryEnum.Hero, 0, 0);
        MobController cursed = Unit("cursed", FacadeCategoryEnum.Enemy, 0, 1);
        Unit("clean", FacadeCategoryEnum.Enemy, 0, 2);
        cursed.StatusList.Add(new BattleStatus { Data = new StatusSource { Type = BattleStatusType.Debuff } });
        cursed.StatusList.Add(new BattleStatus { Data = new StatusSource { Type = BattleStatusType.DebuffCantDispel } });
        // SelectAmount is 2, but only cursed carries debuffs; holding two of them does not get it
        // picked twice, and clean has none.
        AbilitySource source = new AbilitySource { SelectCamp = SelectTargerCampEnum.Enemy, SelectType = SelectAIEnum.RandomDebuff, SelectAmount = 2 };
        Assert.Equal(new[] { cursed }, BattleAbilityHelper.GetTargetsByAbilitySource(source, caster, 0, false));
    }

    [Fact]
    public void TheNearestPicksTheNearestAndConesKeepTheirAngle()
    {
        MobController caster = Unit("caster", FacadeCategoryEnum.Hero, 0, 0, radius: 1);
        Unit("five", FacadeCategoryEnum.Enemy, 0, 5, radius: 1);
        Unit("six", FacadeCategoryEnum.Enemy, 0, -6, radius: 1);
        // five is 5 ahead and six is 6 behind, so the nearest is five.
        Assert.Equal("five", Select(SelectAIEnum.TheNearest, caster).Single().name);
        // With the caster's default forward along +z, inside lies 30 degrees off that axis at
        // distance 4 and outside lies 60 degrees off it. Only inside falls in a 90-degree cone (45
        // degrees each side), and five, straight ahead at 5, also counts.
        Unit("inside", FacadeCategoryEnum.Enemy, 4 * Mathf.Sin(30 * Mathf.Deg2Rad), 4 * Mathf.Sin(60 * Mathf.Deg2Rad));
        Unit("outside", FacadeCategoryEnum.Enemy, 4 * Mathf.Sin(60 * Mathf.Deg2Rad), 4 * Mathf.Sin(30 * Mathf.Deg2Rad));
        Assert.Equal(new[] { "five", "inside" }, Select(SelectAIEnum.Cone90, caster, 5).Select(m => m.name));
    }

    [Fact]
    public void FiltersDropDeadDestroyedAndHelperUnits()
    {
        MobController alive = Unit("alive", FacadeCategoryEnum.Enemy, 0, 0);
        MobController dead = Unit("dead", FacadeCategoryEnum.Enemy, 0, 0);
        dead.State = MobActionState.Destroy;
        MobController gone = Unit("gone", FacadeCategoryEnum.Enemy, 0, 0);
        UnityEngine.Object.Destroy(gone.gameObject);
        MobController empty = Unit("empty", FacadeCategoryEnum.Enemy, 0, 0);
        empty.bNull = true;
        // These three helper controllers are removed by TargetListFilter, but the base-controller
        // filter keeps the StopRoadController, which still reports CheckIsTarget as false.
        MobController range = new GameObject("range").AddComponent<SkillRangeControl>();
        MobController road = new GameObject("road").AddComponent<StopRoadController>();
        MobController destiny = new GameObject("destiny").AddComponent<DestinyUnitController>();

        // Besides the helpers, the mob filter drops the unit in the Destroy state, the destroyed
        // object, the null entry and the bNull unit, leaving only alive.
        List<MobController> mobs = new List<MobController> { alive, dead, gone, null, empty, range, road, destiny };
        List<BaseController> bases = mobs.Cast<BaseController>().ToList();
        mobs.TargetListFilter();
        bases.TargetListFilterForBaseController();
        Assert.Equal(new[] { alive }, mobs);
        Assert.Equal(new BaseController[] { alive, road }, bases);
        Assert.False(road.CheckIsTarget());
    }

    [Fact]
    public void ExcludeTargetGivesCurrentHistoryOrNothing()
    {
        MobController a = Unit("a", FacadeCategoryEnum.Enemy, 0, 0);
        MobController b = Unit("b", FacadeCategoryEnum.Enemy, 0, 0);
        BattleActionInstance instance = new BattleActionInstance { CastAbility = new BattleAbility(0) };
        instance.TargetList.Add(b);
        // History receives a, null, a, b; mode 2 later returns just a and b, so the null and the
        // repeated a are dropped.
        TargetHelper.AddToHistoryTarget(instance, new List<MobController> { a, null, a, b });

        // Mode 1 returns the given list, or the instance's own TargetList (b) when the given list
        // is empty; mode 0 returns nothing.
        Assert.Equal(new[] { a }, TargetHelper.ExcludeTarget(instance, new List<MobController> { a }, 1));
        Assert.Equal(new[] { b }, TargetHelper.ExcludeTarget(instance, new List<MobController>(), 1));
        Assert.Equal(new[] { a, b }, TargetHelper.ExcludeTarget(instance, new List<MobController>(), 2));
        Assert.Empty(TargetHelper.ExcludeTarget(instance, new List<MobController> { a }, 0));
        // Once the instance belongs to a status, even mode 2 returns nothing.
        instance.Status = new BattleStatus();
        Assert.Empty(TargetHelper.ExcludeTarget(instance, new List<MobController>(), 2));
        Assert.Equal(1, TargetHelper.GetAmountByMobID(0, 0, Unit("hero", FacadeCategoryEnum.Hero, 0, 0)));
    }

    [Fact]
    public void DestinySkillPlacesItsRangeOrRunsItsSummon()
    {
        MobController caster = Unit("caster", FacadeCategoryEnum.Hero, 0, 0);
        Unit("enemy", FacadeCategoryEnum.Enemy, 6, 0);
        SourceCache<AbilitySource>.Load(new List<AbilitySource>
        {
            new AbilitySource { AbilityID = 7, SelectOperator = SelectOperatorEnum.Range, SelectCamp = SelectTargerCampEnum.Enemy, SelectType = SelectAIEnum.InCamp },
            new AbilitySource { AbilityID = 8, SelectOperator = SelectOperatorEnum.Summon, SelectCamp = SelectTargerCampEnum.Myself },
            new AbilitySource { AbilityID = 9, SelectOperator = SelectOperatorEnum.None, SelectCamp = SelectTargerCampEnum.Myself }
        });
        // Resets Destiny2Manager's drag state, its record tag and stone 2's cooldown flag before
        // casting.
        Destiny2Manager.DragEnd = false;
        Destiny2Manager.BattleRecordTemp.ArrPara.SystemUniqueTag = null;
        Destiny2Manager.StartCD[2] = true;

        // Ability 7 has the Range operator. A SkillRangeControl is placed on the only enemy at (6,
        // 0, 0) and owned by stone 2, stone 2's cooldown flag is cleared, and the caster turns to
        // face +x.
        BattleAbilityHelper.CastDestinyAbility(caster, 7, 1, 0, 2, false, 0);
        SkillRangeControl range = UnityEngine.Object.FindObjectOfType<SkillRangeControl>();
        Assert.Equal(new Vector3(6, 0, 0), range.transform.position);
        Assert.Equal(2, range.OwnerStoneIndex);
        Assert.False(Destiny2Manager.StartCD[2]);
        Assert.Equal(1, caster.transform.forward.x, 3);

        LocalCache.BattleMode = BattleModeEnum.Record;
        // Ability 8 summons. Cast through CastDestinyAbilityByOther, it moves the operation mob
        // registered as "other" to the given (3, 0, 3).
        BattleAbilityHelper.CastDestinyAbility(caster, 8, 1, 0, 1, false, 0);
        OperationMob other = new GameObject("other").AddComponent<OperationMob>();
        GameControl.Instance.DictOperationMob["other"] = other;
        BattleAbilityHelper.CastDestinyAbilityByOther(caster, 8, 1, 0, new Vector3(3, 0, 3), true, "other", 1, 0, null, default(StoneEffectType), true, 0);
        Assert.Equal(new Vector3(3, 0, 3), other.transform.position);

        // Ability 9, with no operator, leaves a BattleAbilityReady in the scene.
        BattleAbilityHelper.CastDestinyAbilityByOther(caster, 9, 1, 0, Vector3.zero, true, "other", 1, 0, null, default(StoneEffectType), true, 0);
        Assert.True(UnityEngine.Object.FindObjectOfType<BattleAbilityReady>() != null);
    }

    [Fact]
    public void AttributesAddLimitAndKeepHpAndShieldInBounds()
    {
        MobModel model = new MobModel();
        model.SetAttributeValue(AttributeType.MaxHitPoint, 100);
        model.SetAttributeValue(AttributeType.HitPoint, 80);
        // HP 80 under a max of 100 can rise only 20 of the 30 asked for.
        Assert.Equal(20, model.ChangeAttributeWithLimit(AttributeType.HitPoint, AttributeType.MaxHitPoint, 30));
        model.SetAttributeValue(AttributeType.HitPoint, 80);
        // Raising MaxHitPoint by 20 lifts HP from 80 to 100. Removing 50 then drops the max to 70,
        // and HP is cut to match it.
        model.AddAttribute(AttributeType.MaxHitPoint, 20);
        Assert.Equal(100, model.GetAttribute(AttributeType.HitPoint));
        model.RemoveAttribute(new AttributeValue(AttributeType.MaxHitPoint, 50, 0, 0));
        Assert.Equal(70, model.GetAttribute(AttributeType.HitPoint));

        // An absorb of 30 with a last argument of 2 caches 60. Adding -100 floors the value at 0.
        model.AddAttribute(AttributeType.AbsorbDamage, 30, 0, 2);
        Assert.Equal(60, model.CacheAbsorbDamage);
        model.AddAttribute(AttributeType.AbsorbDamage, -100);
        Assert.Equal(0, model.GetAttribute(AttributeType.AbsorbDamage));
        // A later absorb of 10 leaves the 40 in place instead of adding to it.
        model.AddAttribute(AttributeType.AbsorbDamage, 40);
        model.AddAttribute(AttributeType.AbsorbDamage, 10);
        Assert.Equal(40, model.GetAttribute(AttributeType.AbsorbDamage));
        // Two Rage entries of 5, the second with 0.5 in its third field, total 15.
        model.AddAttribute(new List<AttributeValue> { new AttributeValue(AttributeType.Rage, 5, 0, 0), new AttributeValue(AttributeType.Rage, 5, 0.5, 0) });
        Assert.Equal(15, model.GetAttributeValue(AttributeType.Rage));
    }
}
