/*
 * Declares typed delegate signatures in the XLua namespace, each tagged with xLua's HotfixDelegate
 * attribute, so a C# method patched from Lua can be reached through a delegate whose shape matches
 * that method. Parameters of reference type collapse to object and value types keep their own
 * type. Return types keep their exact type, so a result reaches the caller without a cast. Nothing
 * here holds state or runs code. What code built on these declarations depends on is each
 * delegate's exact parameter order, its ref and out modifiers and its return type.
 */
using Destiny.Game;
using System;
using System.Collections.Generic;
using Destiny.IO;
using System.Collections;
using Assets.Scripts.Download;
using Destiny.Framework;
using Destiny.Network.Common;
using UnityEngine;
using XLua;
using XLuaTest;
using UnityEngine.UI;
using UnityEngine.Events;
using ProtoBuf;
using Destiny;
using Destiny.Log;
using Assets.Scripts.JobSystem;
using Assets.Scripts.Window;
using Destiny.Utility;
using Destiny.Tools;
using Hotfix_LT.UI;


namespace XLua
{
    /// <summary>
    /// With the instance first, two object parameters fit an instance method that takes one
    /// reference-type argument and returns bool. Any class of argument fits, so this one delegate
    /// can serve many unrelated methods of that shape.
    /// </summary>
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate17(object p0, object p1);
    /// <summary>
    /// From here the shape (object) returning a concrete class repeats many times. A delegate's
    /// return type is part of its signature, so every distinct return type needs its own delegate
    /// even though the parameter lists are identical.
    /// </summary>
    [HotfixDelegate] public delegate LevelInvestmentOKContent __Gen_Hotfix_Delegate170(object p0);
    [HotfixDelegate] public delegate SpecialShopBuyOkContent __Gen_Hotfix_Delegate171(object p0);
    [HotfixDelegate] public delegate WorldQuestCompleteContent __Gen_Hotfix_Delegate172(object p0);
    [HotfixDelegate] public delegate GainNewBuffContent __Gen_Hotfix_Delegate173(object p0);
    [HotfixDelegate] public delegate GetOnlineRewardContent __Gen_Hotfix_Delegate174(object p0);
    [HotfixDelegate] public delegate VoidTestFailedContent __Gen_Hotfix_Delegate175(object p0);
    [HotfixDelegate] public delegate VoidTestExcellentContent __Gen_Hotfix_Delegate176(object p0);
    [HotfixDelegate] public delegate EffectMessageContent __Gen_Hotfix_Delegate177(object p0);
    [HotfixDelegate] public delegate VoidTestFirstRewardContent __Gen_Hotfix_Delegate178(object p0);
    [HotfixDelegate] public delegate DepositGainContent __Gen_Hotfix_Delegate179(object p0);
    /// <summary>
    /// Declarations are ordered by their number read as text, not as a value, so 18 follows 179 and
    /// 2 follows 199. Search by the full name rather than by position.
    /// </summary>
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate18(object p0);
    [HotfixDelegate] public delegate EquipPaybackPanel __Gen_Hotfix_Delegate180(object p0);
    [HotfixDelegate] public delegate SweepConfirm __Gen_Hotfix_Delegate181(object p0);
    [HotfixDelegate] public delegate AdventureQuestComplete __Gen_Hotfix_Delegate182(object p0);
    [HotfixDelegate] public delegate PackageFullNotifyContent __Gen_Hotfix_Delegate183(object p0);
    [HotfixDelegate] public delegate CopyChapterUnlockContent __Gen_Hotfix_Delegate184(object p0);
    [HotfixDelegate] public delegate GainHeroIconContent __Gen_Hotfix_Delegate185(object p0);
    [HotfixDelegate] public delegate GainNewGodSkillContent __Gen_Hotfix_Delegate186(object p0);
    /// <summary>
    /// There is no leading object here. Under the instance-first layout, an int as the first
    /// parameter means this fits a static method that takes one int and returns a Hero.
    /// </summary>
    [HotfixDelegate] public delegate Destiny.Game.Hero __Gen_Hotfix_Delegate187(int p0);
    [HotfixDelegate] public delegate EffectAnimatorType __Gen_Hotfix_Delegate188(object p0);
    /// <summary>
    /// The object[] parameter keeps its array type rather than collapsing to plain object, so the
    /// caller passes the array itself as one argument after the two typed values.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate189(SceneType p0, WindowType p1, object[] p2);
    /// <summary>
    /// This takes no arguments at all, so it can only match a static method with an empty parameter
    /// list that returns a list of strings.
    /// </summary>
    [HotfixDelegate] public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate19();
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate190(SceneType p0, WindowType p1, bool p2, object[] p3);
    /// <summary>
    /// This is the same as 189 except that the first slot is object instead of SceneType. That
    /// makes the first slot the instance, so this matches an instance method that takes a
    /// WindowType and the array.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate191(object p0, WindowType p1, object[] p2);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate192(SceneType p0);
    /// <summary>
    /// Both parameters are value types and there is no leading object, so this fits a static method
    /// with an int and a bool. Swapping their order would make a different, incompatible delegate.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate193(int p0, bool p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate194(int p0);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate195(Destiny.Game.SystemType p0);
    [HotfixDelegate] public delegate Destiny.Game.LoadingTipSource __Gen_Hotfix_Delegate196();
    [HotfixDelegate] public delegate Destiny.Game.LoadingTipSource __Gen_Hotfix_Delegate197(object p0, int p1);
    [HotfixDelegate] public delegate LoadingRoot __Gen_Hotfix_Delegate198();
    [HotfixDelegate] public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate199(object p0);
    /// <summary>
    /// UnityEngine.Vector3 is a struct, so it stays typed both as an argument and as the result.
    /// Passing it as object would box a copy on every call.
    /// </summary>
    [HotfixDelegate] public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate2(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate20(object p0);
    [HotfixDelegate] public delegate BubbleManager __Gen_Hotfix_Delegate200();
    /// <summary>
    /// NotifyType stays typed, which under the same rule marks it as a value type. Delegates 201,
    /// 202 and 203 differ only in the trailing parameter and the return type, and each still needs
    /// its own declaration.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate201(object p0, NotifyType p1, object p2);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate202(object p0, NotifyType p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate203(object p0, NotifyType p1);
    [HotfixDelegate] public delegate TowerBubbleItem __Gen_Hotfix_Delegate204(object p0, object p1);
    [HotfixDelegate] public delegate RoomBubbleItem __Gen_Hotfix_Delegate205(object p0, object p1);
    /// <summary>
    /// Four object parameters make every reference argument look alike. Methods of this shape are
    /// told apart only by argument count and return type, not by the classes they receive.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate206(object p0, object p1, object p2, object p3);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate207(GameValueType p0);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate208(object p0, object p1, object p2, int p3, int p4);
    [HotfixDelegate] public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate209(object p0);
    /// <summary>
    /// This is the simplest shape, with no arguments and no result, so it fits any static void
    /// method without parameters.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate21();
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate210(Destiny.Game.AttributeType p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate211(Destiny.Game.AttributeType p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate212(Destiny.Framework.Gender p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate213(Destiny.Game.BasicRoleType p0);
    /// <summary>
    /// UnityEngine.Color is a struct and comes back typed. Rarity is also kept as its own type, so
    /// under this file's rule it is a value type rather than a class.
    /// </summary>
    [HotfixDelegate] public delegate UnityEngine.Color __Gen_Hotfix_Delegate214(Rarity p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate215(int p0, object p1, int p2, Destiny.Game.MiJingMode p3);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate216(Destiny.Game.BattleStatusType p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate217(Destiny.Game.BattlePropertyRelationshipEnum p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate218(int p0, FacadeCategoryEnum p1);
    /// <summary>
    /// This has five object parameters and returns void. Compare 313, which has four objects and
    /// then a bool; the position of each value type matters as much as the count.
    /// </summary>
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate219(object p0, object p1, object p2, object p3, object p4);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate22();
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate220(Destiny.Game.StoneEffectType p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate221(int p0, int p1, int p2, int p3);
    /// <summary>
    /// Delegates 222 and 223 share the parameter list (bool) and differ only in returning string
    /// versus Color, which shows how the return type alone forces a separate delegate.
    /// </summary>
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate222(bool p0);
    [HotfixDelegate] public delegate UnityEngine.Color __Gen_Hotfix_Delegate223(bool p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate224(object p0, int p1, bool p2);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate225(object p0, int p1, int p2, object p3, object p4);
    [HotfixDelegate] public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate226();
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate227(object p0, bool p1, bool p2);
    [HotfixDelegate] public delegate UnityEngine.Color __Gen_Hotfix_Delegate228();
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate229(Destiny.Game.QuestRarity p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero> __Gen_Hotfix_Delegate23(object p0, int p1);
    [HotfixDelegate] public delegate UnityEngine.Color __Gen_Hotfix_Delegate230(object p0, int p1, int p2, int p3, int p4);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate231(object p0, int p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate232(object p0, int p1, bool p2);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate233(Destiny.Game.AttributeType p0, double p1);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate234(double p0, bool p1, bool p2);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate235(object p0, int p1, object p2);
    /// <summary>
    /// The char parameter and the char result stay typed, so a call of this shape neither boxes the
    /// character going in nor the one coming out.
    /// </summary>
    [HotfixDelegate] public delegate char __Gen_Hotfix_Delegate236(object p0, int p1, char p2);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate237(char p0);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate238(object p0, object p1, object[] p2);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate239(object p0, object[] p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.HeroSource> __Gen_Hotfix_Delegate24(object p0, int p1);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate240(object p0, object p1);
    [HotfixDelegate] public delegate Destiny.Game.Hero __Gen_Hotfix_Delegate241(object p0, int p1, bool p2);
    [HotfixDelegate] public delegate Destiny.Game.Hero __Gen_Hotfix_Delegate242(object p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero> __Gen_Hotfix_Delegate243(object p0, object p1, bool p2, bool p3);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate244(object p0, int p1, Destiny.Game.AbilityLearnType p2);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate245(object p0, object p1, object p2, double p3);
    /// <summary>
    /// Rarity is returned as its own type rather than object, matching how value types are kept
    /// exact everywhere in this list.
    /// </summary>
    [HotfixDelegate] public delegate Rarity __Gen_Hotfix_Delegate246(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<string> __Gen_Hotfix_Delegate247(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.AttributeValue> __Gen_Hotfix_Delegate248(int p0, Destiny.Game.EquipBasicPosition p1, int p2);
    [HotfixDelegate] public delegate Destiny.Game.AttributeType __Gen_Hotfix_Delegate249(int p0, Destiny.Game.EquipBasicPosition p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.HeroSource> __Gen_Hotfix_Delegate25(object p0, bool p1);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate250(int p0, int p1);
    [HotfixDelegate] public delegate Destiny.Game.HeroSource __Gen_Hotfix_Delegate251(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Item> __Gen_Hotfix_Delegate252(object p0);
    [HotfixDelegate] public delegate Destiny.Game.MoJing __Gen_Hotfix_Delegate253(object p0, System.Guid p1);
    [HotfixDelegate] public delegate Destiny.Game.MoJing __Gen_Hotfix_Delegate254(object p0, Destiny.Game.MoJingType p1);
    [HotfixDelegate] public delegate Destiny.Game.MoJing __Gen_Hotfix_Delegate255(object p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.MoJing_UI> __Gen_Hotfix_Delegate256(object p0, int p1, int p2);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero> __Gen_Hotfix_Delegate257(object p0, object p1, object p2);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate258(object p0, object p1, int p2);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate259(object p0, double p1);
    [HotfixDelegate] public delegate Destiny.Game.Equip __Gen_Hotfix_Delegate26(object p0, Destiny.Game.EquipBasicPosition p1);
    /// <summary>
    /// The out modifier must stay in the delegate so the int written inside flows back to the
    /// caller. C# requires any implementation bound to this delegate to assign p2 before it
    /// returns.
    /// </summary>
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate260(object p0, object p1, out int p2);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Item> __Gen_Hotfix_Delegate261(int p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.GameValue> __Gen_Hotfix_Delegate262(object p0);
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate263(object p0, object p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.PropertyExpRatio> __Gen_Hotfix_Delegate264(object p0);
    [HotfixDelegate] public delegate Destiny.Game.Item __Gen_Hotfix_Delegate265(object p0);
    [HotfixDelegate] public delegate Destiny.Game.MoJing_UI __Gen_Hotfix_Delegate266(object p0);
    [HotfixDelegate] public delegate Destiny.Game.Equip __Gen_Hotfix_Delegate267(object p0);
    [HotfixDelegate] public delegate Destiny.Game.MoJing __Gen_Hotfix_Delegate268(object p0);
    [HotfixDelegate] public delegate Destiny.Game.GamerSimpleDisplay __Gen_Hotfix_Delegate269(object p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate27(object p0, object p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.GameValue> __Gen_Hotfix_Delegate270(object p0, int p1);
    /// <summary>
    /// System.DateTime is a struct and is returned as such, with no boxing. Delegate332 likewise
    /// takes it typed as its second parameter.
    /// </summary>
    [HotfixDelegate] public delegate System.DateTime __Gen_Hotfix_Delegate271();
    [HotfixDelegate] public delegate Destiny.Game.GameValue __Gen_Hotfix_Delegate272(object p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.GameValue> __Gen_Hotfix_Delegate273(Rarity p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.MaterialItem> __Gen_Hotfix_Delegate274(object p0, object p1);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate275(object p0, object p1, int p2, int p3, double p4);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Item> __Gen_Hotfix_Delegate276(object p0, object p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Item> __Gen_Hotfix_Delegate277(object p0, object p1, int p2, int p3);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Framework.KeyValueInt> __Gen_Hotfix_Delegate278(object p0);
    [HotfixDelegate] public delegate Destiny.Game.GameValue __Gen_Hotfix_Delegate279(object p0, int p1, int p2, int p3, double p4);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero> __Gen_Hotfix_Delegate28(object p0);
    /// <summary>
    /// With a lone int parameter and a double result, this fits a static method. The int is passed
    /// by value, so changes inside the method are never seen by the caller.
    /// </summary>
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate280(int p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate281();
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate282(Destiny.Game.MiJingMode p0, int p1);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate283(Destiny.Game.TechnologyProductLineType p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.GameValue> __Gen_Hotfix_Delegate284(Destiny.Game.TechnologyProductLineType p0, int p1);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate285(Rarity p0);
    [HotfixDelegate] public delegate Destiny.Game.GameValue __Gen_Hotfix_Delegate286(int p0);
    /// <summary>
    /// Two delegates can share a parameter list as long as their returns differ. This one takes and
    /// returns a double, while 280 takes an int.
    /// </summary>
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate287(double p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate288(int p0, int p1, int p2);
    [HotfixDelegate] public delegate Destiny.Game.Calculation __Gen_Hotfix_Delegate289();
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero_UI> __Gen_Hotfix_Delegate29(object p0);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate290(object p0, int p1, Destiny.Game.AttributeType p2, Destiny.Game.AttributeType p3, double p4);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.RelatedAttributeValue> __Gen_Hotfix_Delegate291(object p0, int p1, Destiny.Game.AttributeType p2);
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate292(object p0, int p1);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate293(object p0, int p1, Destiny.Game.ExpType p2, int p3);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate294(object p0, Rarity p1);
    [HotfixDelegate] public delegate System.Collections.Generic.Dictionary<int, int> __Gen_Hotfix_Delegate295(object p0, Destiny.Game.ExpType p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate296(object p0, Destiny.Game.AttributeType p1, int p2);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate297(object p0, Destiny.Game.AttributeType p1);
    [HotfixDelegate] public delegate Destiny.Game.MobSource __Gen_Hotfix_Delegate298(object p0);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate299(object p0, int p1, object p2);
    /// <summary>
    /// This mixes out and ref. p2 must be written before the method returns, while p3 arrives
    /// holding the caller's string, and any new value stored in it is visible to the caller
    /// afterward.
    /// </summary>
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate3(object p0, int p1, out double p2, ref string p3);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Hero_UI> __Gen_Hotfix_Delegate30(object p0, Destiny.Game.HeroUIType p1);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate300(object p0, double p1, object p2);
    [HotfixDelegate] public delegate Destiny.Game.BattleDamage __Gen_Hotfix_Delegate301(object p0, Destiny.Game.DamageType p1);
    [HotfixDelegate] public delegate Destiny.Game.BattleDamage __Gen_Hotfix_Delegate302(object p0);
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate303(object p0, Destiny.Game.DamageType p1, double p2);
    [HotfixDelegate] public delegate double __Gen_Hotfix_Delegate304(object p0, double p1);
    [HotfixDelegate] public delegate Destiny.Game.BattleDamage __Gen_Hotfix_Delegate305(object p0, double p1, bool p2);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate306(int p0, Destiny.Game.BattleItemType p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate307(int p0, object p1, bool p2);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate308(object p0, Destiny.Game.BattleItemType p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate309(int p0, bool p1, bool p2, bool p3);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.AttributeValue> __Gen_Hotfix_Delegate31(object p0);
    [HotfixDelegate] public delegate Destiny.Game.DestinyData __Gen_Hotfix_Delegate310(int p0);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate311(int p0, int p1, Destiny.Game.StoneEffectType p2);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate312(int p0, Destiny.Game.StoneEffectType p1, object p2, int p3, object p4);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate313(object p0, object p1, object p2, object p3, bool p4);
    /// <summary>
    /// The byte array return keeps its exact array type, consistent with results never being
    /// collapsed to object.
    /// </summary>
    [HotfixDelegate] public delegate byte[] __Gen_Hotfix_Delegate314(object p0);
    /// <summary>
    /// This returns System.Collections.IEnumerator, the type Unity coroutines are built on. A
    /// method of this shape hands back an enumerator for the caller to iterate or start, rather
    /// than a finished value.
    /// </summary>
    [HotfixDelegate] public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate315(object p0, object p1, object p2);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.SpecialActivity> __Gen_Hotfix_Delegate316(object p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate317(object p0);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate318(Destiny.Game.SpecialActivityType p0);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate319(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.FoodItem_UI> __Gen_Hotfix_Delegate32(object p0, object p1);
    [HotfixDelegate] public delegate Destiny.Game.SpecialActivity __Gen_Hotfix_Delegate320(Destiny.Game.SpecialActivityType p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __Gen_Hotfix_Delegate321(Destiny.Game.SpecialActivityType p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __Gen_Hotfix_Delegate322(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Activity_UI> __Gen_Hotfix_Delegate323(object p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __Gen_Hotfix_Delegate324(object p0, bool p1, object p2);
    /// <summary>
    /// System.Guid is a struct, so it stays typed here as the result. It also appears typed as a
    /// parameter in 253, 326, 328, 330, 339, 341 and 345.
    /// </summary>
    [HotfixDelegate] public delegate System.Guid __Gen_Hotfix_Delegate325(object p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate326(System.Guid p0, int p1, int p2);
    [HotfixDelegate] public delegate Destiny.Game.SpecialActivity __Gen_Hotfix_Delegate327(object p0, int p1);
    [HotfixDelegate] public delegate Destiny.Game.SpecialActivity __Gen_Hotfix_Delegate328(object p0, System.Guid p1);
    [HotfixDelegate] public delegate Destiny.Game.SpecialActivity __Gen_Hotfix_Delegate329(object p0, Destiny.Game.SpecialActivityType p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.FormationHero_UI> __Gen_Hotfix_Delegate33(object p0);
    [HotfixDelegate] public delegate Destiny.Game.SpecialActivityProgress __Gen_Hotfix_Delegate330(object p0, System.Guid p1, int p2);
    [HotfixDelegate] public delegate Destiny.Game.MonthCardData __Gen_Hotfix_Delegate331(object p0, int p1);
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate332(object p0, System.DateTime p1, int p2);
    /// <summary>
    /// This takes no arguments and returns a list of GameValue, so it fits a static parameterless
    /// method. It differs from 262 only in the instance slot 262 adds.
    /// </summary>
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.GameValue> __Gen_Hotfix_Delegate333();
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate334(object p0, Destiny.Framework.VIPBuffType p1, int p2);
    [HotfixDelegate] public delegate Destiny.Game.OnlineRewardSource __Gen_Hotfix_Delegate335();
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.CopyDropActivity> __Gen_Hotfix_Delegate336();
    [HotfixDelegate] public delegate Destiny.Game.OnlyShowItem_UI __Gen_Hotfix_Delegate337(object p0);
    [HotfixDelegate] public delegate Destiny.Game.RedPacketDisplay __Gen_Hotfix_Delegate338();
    [HotfixDelegate] public delegate bool __Gen_Hotfix_Delegate339(System.Guid p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate34(Rarity p0);
    [HotfixDelegate] public delegate Destiny.Game.RMBBuyRMBStep __Gen_Hotfix_Delegate340();
    [HotfixDelegate] public delegate Destiny.Game.RMBBuyRMBHistory __Gen_Hotfix_Delegate341(System.Guid p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.TimeDurationSpan> __Gen_Hotfix_Delegate342();
    [HotfixDelegate] public delegate Destiny.Game.SignReward __Gen_Hotfix_Delegate343(int p0, int p1, int p2, int p3);
    [HotfixDelegate] public delegate Destiny.Game.RewardSource __Gen_Hotfix_Delegate344(int p0);
    [HotfixDelegate] public delegate Destiny.Game.Comment __Gen_Hotfix_Delegate345(object p0, System.Guid p1);
    [HotfixDelegate] public delegate Destiny.Game.Comment __Gen_Hotfix_Delegate346(object p0);
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate347(Destiny.Game.CommentType p0, int p1);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Comment> __Gen_Hotfix_Delegate348(Destiny.Game.CommentType p0, int p1);
    [HotfixDelegate] public delegate Destiny.Game.Comment __Gen_Hotfix_Delegate349(Destiny.Game.CommentType p0, int p1);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate35();
    /// <summary>
    /// There are six parameters, with the value types typed and the reference ones as object. Each
    /// argument must be passed in this exact order, since nothing else tells them apart.
    /// </summary>
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.Comment> __Gen_Hotfix_Delegate350(Destiny.Game.CommentType p0, int p1, int p2, int p3, object p4, bool p5);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate351(Destiny.Game.CommentType p0, int p1);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate352(object p0, object p1, bool p2, bool p3);
    [HotfixDelegate] public delegate UnityEngine.Color __Gen_Hotfix_Delegate36(int p0);
    [HotfixDelegate] public delegate Destiny.Game.Hero __Gen_Hotfix_Delegate37(object p0);
    [HotfixDelegate] public delegate Destiny.Game.AttributeLabelData __Gen_Hotfix_Delegate38(object p0, Destiny.Game.AttributeType p1);
    [HotfixDelegate] public delegate Destiny.Game.AttributeData __Gen_Hotfix_Delegate39(object p0, Destiny.Game.AttributeType p1);
    /// <summary>
    /// This is the same as Delegate3 with one extra trailing object. The out and ref parameters
    /// must stay at p2 and p3 to line up with the method they match.
    /// </summary>
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate4(object p0, int p1, out double p2, ref string p3, object p4);
    [HotfixDelegate] public delegate void __Gen_Hotfix_Delegate40(object p0, int p1);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate41(Destiny.Game.EquipBasicPosition p0, int p1);
    /// <summary>
    /// This returns a single AttributeType value. The next delegate, 274, takes the same int but
    /// returns a list of them, and the two are not interchangeable.
    /// </summary>
    [HotfixDelegate] public delegate Destiny.Game.AttributeType __Gen_Hotfix_Delegate42(int p0);
    [HotfixDelegate] public delegate System.Collections.Generic.List<Destiny.Game.AttributeType> __Gen_Hotfix_Delegate43(int p0);
    [HotfixDelegate] public delegate string __Gen_Hotfix_Delegate44(int p0);
    /// <summary>
    /// Delegate51 breaks the text ordering by sitting after 44 at the very end, so look for it here
    /// rather than next to 50. Its shape is a static method from int to int.
    /// </summary>
    [HotfixDelegate] public delegate int __Gen_Hotfix_Delegate51(int p0);
}
