using System;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Maps a requested delegate type to a new delegate of exactly that type, whose target is
        /// one of this bridge's own instance methods. Matching is by exact Type identity, so a
        /// derived type, another constructed generic, or a delegate type with the same shape is
        /// never accepted in place of a listed one. Each branch returns at once, so the first
        /// matching branch wins, and a type listed twice would only ever reach its first entry.
        /// </summary>
        public override Delegate GetDelegateByType(Type type)
        {
            // Checks run top to bottom, one Type comparison per branch, so cost grows with
            // position. This first branch costs one comparison. The last branch, Delegate352, is
            // the 369th. An unlisted type pays all 369 comparisons before the throw. Reordering
            // branches changes only that cost, not the result, because no type can match two
            // branches.
            if (type == typeof(System.Action))
            {
                // A new delegate object is allocated on every call. Two calls for the same type
                // give distinct objects that still compare equal, because both carry the same
                // target and method. The target is this instance, so any returned delegate keeps
                // this bridge reachable for as long as the delegate itself is held.
                return new System.Action(SystemVoid);
            }

            // Action, Action<bool>, Action<string> and Action<double> all bind to the name
            // SystemVoid. The compiler picks the overload whose parameter list fits each delegate
            // type. For value-type parameters such as bool or double, binding applies no
            // conversion, so only an overload taking exactly that type is chosen.
            if (type == typeof(System.Action<bool>))
            {
                return new System.Action<bool>(SystemVoid);
            }

            // UnityAction and System.Action have the same parameterless void shape and bind to the
            // same overload, yet they stay as separate branches. Delegate types are nominal, so an
            // Action instance cannot be cast to UnityAction or the reverse, and the caller needs
            // the exact type it asked for.
            if (type == typeof(UnityEngine.Events.UnityAction))
            {
                return new UnityEngine.Events.UnityAction(SystemVoid);
            }

            // Func's last type argument is the return type. Here the chosen SystemDouble overload
            // must take (double, double) and return double. A value-type return gets no conversion
            // during binding, so a target returning float or object would not compile against this
            // Func.
            if (type == typeof(System.Func<double, double, double>))
            {
                return new System.Func<double, double, double>(SystemDouble);
            }

            // string is a reference type, so null is an accepted argument at the call site. The
            // delegate itself does no checking before the call reaches its target.
            if (type == typeof(System.Action<string>))
            {
                return new System.Action<string>(SystemVoid);
            }

            if (type == typeof(System.Action<double>))
            {
                return new System.Action<double>(SystemVoid);
            }

            // CalcNew is the only delegate bound to InvokeLuaICalc, so a signature change to
            // CalcNew affects only this branch.
            if (type == typeof(InvokeLua.CalcNew))
            {
                return new InvokeLua.CalcNew(InvokeLuaICalc);
            }

            // FDelegate and GetE are nested in CSCallLua, so these typeof expressions reach them
            // through that class. Renaming or moving either type breaks compilation of this method
            // rather than failing at run time.
            if (type == typeof(CSCallLua.FDelegate))
            {
                return new CSCallLua.FDelegate(SystemInt32);
            }

            if (type == typeof(CSCallLua.GetE))
            {
                return new CSCallLua.GetE(SystemAction);
            }

            if (type == typeof(XLuaTest.IntParam))
            {
                // IntParam, FDelegate, TestOutDelegate and many hotfix types all bind to
                // SystemInt32. Those with different parameter lists each reach a different
                // overload of that name.
                return new XLuaTest.IntParam(SystemInt32);
            }

            // Vector3Param returns the value type Vector3, so its target must return exactly
            // Vector3. The same target name also serves Delegate2 and Delegate144, which either
            // share this signature or reach other overloads through their parameter lists.
            if (type == typeof(XLuaTest.Vector3Param))
            {
                return new XLuaTest.Vector3Param(UnityEngineVector3);
            }

            // As with Vector3Param, a struct return must match the target's return type exactly.
            // Binding inserts no boxing or conversion.
            if (type == typeof(XLuaTest.CustomValueTypeParam))
            {
                return new XLuaTest.CustomValueTypeParam(XLuaTestMyStruct);
            }

            // An enum return is bound without conversion to or from its underlying integer type. A
            // target returning int would therefore not satisfy EnumParam.
            if (type == typeof(XLuaTest.EnumParam))
            {
                return new XLuaTest.EnumParam(XLuaTestMyEnum);
            }

            // decimal is bound like the other value types. The target must return decimal itself,
            // not double, even though both are numeric.
            if (type == typeof(XLuaTest.DecimalParam))
            {
                return new XLuaTest.DecimalParam(SystemDecimal);
            }

            if (type == typeof(XLuaTest.ArrayAccess))
            {
                return new XLuaTest.ArrayAccess(SystemVoid);
            }

            // ref and out modifiers are part of a delegate's signature. Where a delegate listed
            // here declares them, the selected SystemInt32 overload must carry the same modifiers
            // on the same parameter positions, or the binding fails to compile.
            if (type == typeof(TestOutDelegate))
            {
                return new TestOutDelegate(SystemInt32);
            }

            // From here on come the hotfix delegate types, numbered 0 to 352 with no gaps, 353 in
            // all. Only Type identity is compared, so the number itself plays no part in matching.
            // Delegate0 is the 17th comparison, after the 16 branches above.
#if UNDECLARED_HOTFIX_DELEGATES // delegate types declared nowhere, so left out of the build
            if (type == typeof(__Gen_Hotfix_Delegate0))
            {
                // Each "new X(Target)" is bound at compile time. If a delegate's signature changes
                // and no overload of the named target fits it any more, this line stops compiling
                // instead of failing later when the call reaches Lua.
                return new __Gen_Hotfix_Delegate0(SystemVoid);
            }
#endif

            if (type == typeof(__Gen_Hotfix_Delegate1))
            {
                return new __Gen_Hotfix_Delegate1(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate2))
            {
                return new __Gen_Hotfix_Delegate2(UnityEngineVector3);
            }

            if (type == typeof(__Gen_Hotfix_Delegate3))
            {
                return new __Gen_Hotfix_Delegate3(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate4))
            {
                return new __Gen_Hotfix_Delegate4(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate5))
            {
                // Delegate5, 120 and 199 share the GameObject target. A change to that overload's
                // parameters must still fit all three delegate types.
                return new __Gen_Hotfix_Delegate5(UnityEngineGameObject);
            }

#if UNDECLARED_HOTFIX_DELEGATES // delegate types declared nowhere, so left out of the build
            if (type == typeof(__Gen_Hotfix_Delegate6))
            {
                return new __Gen_Hotfix_Delegate6(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate7))
            {
                return new __Gen_Hotfix_Delegate7(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate8))
            {
                return new __Gen_Hotfix_Delegate8(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate9))
            {
                return new __Gen_Hotfix_Delegate9(SystemVoid);
            }
#endif

            if (type == typeof(__Gen_Hotfix_Delegate10))
            {
                return new __Gen_Hotfix_Delegate10(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate11))
            {
                return new __Gen_Hotfix_Delegate11(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate12))
            {
                return new __Gen_Hotfix_Delegate12(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate13))
            {
                return new __Gen_Hotfix_Delegate13(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate14))
            {
                return new __Gen_Hotfix_Delegate14(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate15))
            {
                // Delegate15 and Delegate16 share a target name, as do many neighbouring pairs
                // further down. This sharing works only because the two delegates have the same
                // signature or because the target has overloads told apart by parameter list.
                return new __Gen_Hotfix_Delegate15(XLuaLuaTable);
            }

            if (type == typeof(__Gen_Hotfix_Delegate16))
            {
                return new __Gen_Hotfix_Delegate16(XLuaLuaTable);
            }

            if (type == typeof(__Gen_Hotfix_Delegate17))
            {
                return new __Gen_Hotfix_Delegate17(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate18))
            {
                return new __Gen_Hotfix_Delegate18(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate19))
            {
                return new __Gen_Hotfix_Delegate19(SystemCollectionsGenericList_1SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate20))
            {
                return new __Gen_Hotfix_Delegate20(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate21))
            {
                return new __Gen_Hotfix_Delegate21(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate22))
            {
                return new __Gen_Hotfix_Delegate22(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate23))
            {
                return new __Gen_Hotfix_Delegate23(SystemCollectionsGenericList_1DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate24))
            {
                // Delegate24 and Delegate25 bind to the same target name. Even if their signatures
                // are identical, they are separate types, so folding them into one branch would
                // hand one of them a delegate of the wrong type.
                return new __Gen_Hotfix_Delegate24(SystemCollectionsGenericList_1DestinyGameHeroSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate25))
            {
                return new __Gen_Hotfix_Delegate25(SystemCollectionsGenericList_1DestinyGameHeroSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate26))
            {
                return new __Gen_Hotfix_Delegate26(DestinyGameEquip);
            }

            if (type == typeof(__Gen_Hotfix_Delegate27))
            {
                return new __Gen_Hotfix_Delegate27(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate28))
            {
                return new __Gen_Hotfix_Delegate28(SystemCollectionsGenericList_1DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate29))
            {
                return new __Gen_Hotfix_Delegate29(SystemCollectionsGenericList_1DestinyGameHero_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate30))
            {
                return new __Gen_Hotfix_Delegate30(SystemCollectionsGenericList_1DestinyGameHero_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate31))
            {
                return new __Gen_Hotfix_Delegate31(SystemCollectionsGenericList_1DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate32))
            {
                return new __Gen_Hotfix_Delegate32(SystemCollectionsGenericList_1DestinyGameFoodItem_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate33))
            {
                return new __Gen_Hotfix_Delegate33(SystemCollectionsGenericList_1DestinyGameFormationHero_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate34))
            {
                return new __Gen_Hotfix_Delegate34(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate35))
            {
                return new __Gen_Hotfix_Delegate35(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate36))
            {
                return new __Gen_Hotfix_Delegate36(UnityEngineColor);
            }

            if (type == typeof(__Gen_Hotfix_Delegate37))
            {
                // The target DestinyGameHero serves Delegate37, 187, 241 and 242. Any change to
                // that overload set affects all four bindings at once.
                return new __Gen_Hotfix_Delegate37(DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate38))
            {
                return new __Gen_Hotfix_Delegate38(DestinyGameAttributeLabelData);
            }

            if (type == typeof(__Gen_Hotfix_Delegate39))
            {
                return new __Gen_Hotfix_Delegate39(DestinyGameAttributeData);
            }

            if (type == typeof(__Gen_Hotfix_Delegate40))
            {
                return new __Gen_Hotfix_Delegate40(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate41))
            {
                return new __Gen_Hotfix_Delegate41(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate42))
            {
                return new __Gen_Hotfix_Delegate42(DestinyGameAttributeType);
            }

            if (type == typeof(__Gen_Hotfix_Delegate43))
            {
                return new __Gen_Hotfix_Delegate43(SystemCollectionsGenericList_1DestinyGameAttributeType);
            }

            if (type == typeof(__Gen_Hotfix_Delegate44))
            {
                return new __Gen_Hotfix_Delegate44(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate45))
            {
                // SystemDouble is the target for nine delegate types in this method: the Func
                // above, and Delegate45, 263, 280, 282, 287, 292, 303 and 304. Those with
                // different parameter lists rely on separate overloads. Changing one overload's
                // parameters can move a binding onto another overload that still fits, without any
                // build error.
                return new __Gen_Hotfix_Delegate45(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate46))
            {
                return new __Gen_Hotfix_Delegate46(SystemCollectionsGenericList_1DestinyGameAttributeData);
            }

            if (type == typeof(__Gen_Hotfix_Delegate47))
            {
                return new __Gen_Hotfix_Delegate47(SystemCollectionsGenericList_1DestinyGameAbility_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate48))
            {
                return new __Gen_Hotfix_Delegate48(DestinyGameAbility_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate49))
            {
                return new __Gen_Hotfix_Delegate49(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate50))
            {
                return new __Gen_Hotfix_Delegate50(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate51))
            {
                return new __Gen_Hotfix_Delegate51(SystemInt32);
            }

#if UNDECLARED_HOTFIX_DELEGATES // delegate types declared nowhere, so left out of the build
            if (type == typeof(__Gen_Hotfix_Delegate52))
            {
                return new __Gen_Hotfix_Delegate52(DestinyGameItemSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate53))
            {
                return new __Gen_Hotfix_Delegate53(SystemCollectionsGenericList_1DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate54))
            {
                return new __Gen_Hotfix_Delegate54(SystemCollectionsGenericList_1DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate55))
            {
                return new __Gen_Hotfix_Delegate55(SystemCollectionsGenericList_1DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate56))
            {
                return new __Gen_Hotfix_Delegate56(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate57))
            {
                // The target must return a type convertible to exactly this Dictionary
                // construction. Generic classes are invariant, so a Dictionary whose value type is
                // a list of some other element type would not bind, even if those elements are
                // related by inheritance.
                return new __Gen_Hotfix_Delegate57(SystemCollectionsGenericDictionary_2SystemInt32SystemCollectionsGenericList_1DestinyGameMoJing_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate58))
            {
                return new __Gen_Hotfix_Delegate58(SystemCollectionsGenericList_1DestinyGameAbilityBook_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate59))
            {
                return new __Gen_Hotfix_Delegate59(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate60))
            {
                return new __Gen_Hotfix_Delegate60(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate61))
            {
                return new __Gen_Hotfix_Delegate61(SystemCollectionsGenericList_1DestinyGameFashion);
            }

            if (type == typeof(__Gen_Hotfix_Delegate62))
            {
                return new __Gen_Hotfix_Delegate62(DestinyGameFashion);
            }

            if (type == typeof(__Gen_Hotfix_Delegate63))
            {
                return new __Gen_Hotfix_Delegate63(DestinyGameFashionSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate64))
            {
                return new __Gen_Hotfix_Delegate64(SystemCollectionsGenericList_1DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate65))
            {
                return new __Gen_Hotfix_Delegate65(DestinyGameFormationHero_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate66))
            {
                return new __Gen_Hotfix_Delegate66(DestinyGameAbility);
            }

            if (type == typeof(__Gen_Hotfix_Delegate67))
            {
                return new __Gen_Hotfix_Delegate67(DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate68))
            {
                return new __Gen_Hotfix_Delegate68(Rarity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate69))
            {
                // DateTime is a struct, so Delegate69 here and Delegate271 further down need a
                // target returning exactly DateTime. No null can come back through either
                // delegate.
                return new __Gen_Hotfix_Delegate69(SystemDateTime);
            }

            if (type == typeof(__Gen_Hotfix_Delegate70))
            {
                return new __Gen_Hotfix_Delegate70(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate71))
            {
                // Delegate71, 72, 81, 91, 92, 103 and 315 all bind to
                // SystemCollectionsIEnumerator. The enumerator a caller receives is whatever that
                // target returns. This method neither starts nor advances it.
                return new __Gen_Hotfix_Delegate71(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate72))
            {
                return new __Gen_Hotfix_Delegate72(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate73))
            {
                return new __Gen_Hotfix_Delegate73(MapUnit);
            }

            if (type == typeof(__Gen_Hotfix_Delegate74))
            {
                return new __Gen_Hotfix_Delegate74(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate75))
            {
                return new __Gen_Hotfix_Delegate75(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate76))
            {
                return new __Gen_Hotfix_Delegate76(MapMark);
            }

            if (type == typeof(__Gen_Hotfix_Delegate77))
            {
                return new __Gen_Hotfix_Delegate77(GuildPointItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate78))
            {
                return new __Gen_Hotfix_Delegate78(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate79))
            {
                return new __Gen_Hotfix_Delegate79(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate80))
            {
                return new __Gen_Hotfix_Delegate80(SystemCollectionsGenericDictionary_2SystemInt32SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate81))
            {
                return new __Gen_Hotfix_Delegate81(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate82))
            {
                return new __Gen_Hotfix_Delegate82(UnityEngineTransform);
            }

            if (type == typeof(__Gen_Hotfix_Delegate83))
            {
                return new __Gen_Hotfix_Delegate83(SystemCollectionsGenericList_1MapNPC);
            }

            if (type == typeof(__Gen_Hotfix_Delegate84))
            {
                return new __Gen_Hotfix_Delegate84(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate85))
            {
                return new __Gen_Hotfix_Delegate85(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate86))
            {
                return new __Gen_Hotfix_Delegate86(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate87))
            {
                return new __Gen_Hotfix_Delegate87(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate88))
            {
                return new __Gen_Hotfix_Delegate88(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate89))
            {
                return new __Gen_Hotfix_Delegate89(SystemCollectionsGenericList_1DestinyGameAreaNPCDrama);
            }

            if (type == typeof(__Gen_Hotfix_Delegate90))
            {
                return new __Gen_Hotfix_Delegate90(MapBubble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate91))
            {
                return new __Gen_Hotfix_Delegate91(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate92))
            {
                return new __Gen_Hotfix_Delegate92(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate93))
            {
                return new __Gen_Hotfix_Delegate93(SystemCollectionsGenericList_1MapPositionTag);
            }

            if (type == typeof(__Gen_Hotfix_Delegate94))
            {
                return new __Gen_Hotfix_Delegate94(MapInputPosition);
            }

            if (type == typeof(__Gen_Hotfix_Delegate95))
            {
                return new __Gen_Hotfix_Delegate95(SystemString_1_);
            }

            if (type == typeof(__Gen_Hotfix_Delegate96))
            {
                return new __Gen_Hotfix_Delegate96(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate97))
            {
                return new __Gen_Hotfix_Delegate97(MapMark);
            }

            if (type == typeof(__Gen_Hotfix_Delegate98))
            {
                return new __Gen_Hotfix_Delegate98(GuildPointItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate99))
            {
                return new __Gen_Hotfix_Delegate99(DestinyGameNPCSource);
            }
#endif

            if (type == typeof(__Gen_Hotfix_Delegate100))
            {
                return new __Gen_Hotfix_Delegate100(SystemCollectionsGenericList_1WindowBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate101))
            {
                return new __Gen_Hotfix_Delegate101(SystemCollectionsGenericDictionary_2WindowTypeWindowBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate102))
            {
                return new __Gen_Hotfix_Delegate102(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate103))
            {
                return new __Gen_Hotfix_Delegate103(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate104))
            {
                return new __Gen_Hotfix_Delegate104(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate105))
            {
                return new __Gen_Hotfix_Delegate105(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate106))
            {
                return new __Gen_Hotfix_Delegate106(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate107))
            {
                return new __Gen_Hotfix_Delegate107(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate108))
            {
                return new __Gen_Hotfix_Delegate108(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate109))
            {
                // WindowBase is a reference type, so binding would also accept a target whose
                // return type derives from WindowBase. Delegate109, 110 and 113 all share this one
                // target name, so a change to it affects all three bindings.
                return new __Gen_Hotfix_Delegate109(WindowBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate110))
            {
                return new __Gen_Hotfix_Delegate110(WindowBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate111))
            {
                return new __Gen_Hotfix_Delegate111(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate112))
            {
                return new __Gen_Hotfix_Delegate112(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate113))
            {
                return new __Gen_Hotfix_Delegate113(WindowBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate114))
            {
                return new __Gen_Hotfix_Delegate114(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate115))
            {
                return new __Gen_Hotfix_Delegate115(NGUIRoot);
            }

            if (type == typeof(__Gen_Hotfix_Delegate116))
            {
                return new __Gen_Hotfix_Delegate116(GamerInfoContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate117))
            {
                return new __Gen_Hotfix_Delegate117(SystemButtonContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate118))
            {
                return new __Gen_Hotfix_Delegate118(GamerChatContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate119))
            {
                return new __Gen_Hotfix_Delegate119(UnityEngineTransform);
            }

            if (type == typeof(__Gen_Hotfix_Delegate120))
            {
                return new __Gen_Hotfix_Delegate120(UnityEngineGameObject);
            }

            if (type == typeof(__Gen_Hotfix_Delegate121))
            {
                return new __Gen_Hotfix_Delegate121(WindowRoot);
            }

            if (type == typeof(__Gen_Hotfix_Delegate122))
            {
                return new __Gen_Hotfix_Delegate122(FightBeginPrompt);
            }

            if (type == typeof(__Gen_Hotfix_Delegate123))
            {
                return new __Gen_Hotfix_Delegate123(LoadingPanel);
            }

            if (type == typeof(__Gen_Hotfix_Delegate124))
            {
                return new __Gen_Hotfix_Delegate124(FixedMessage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate125))
            {
                return new __Gen_Hotfix_Delegate125(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate126))
            {
                return new __Gen_Hotfix_Delegate126(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate127))
            {
                return new __Gen_Hotfix_Delegate127(SystemCollectionsGenericList_1FixedMessage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate128))
            {
                return new __Gen_Hotfix_Delegate128(ScrollMessage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate129))
            {
                return new __Gen_Hotfix_Delegate129(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate130))
            {
                return new __Gen_Hotfix_Delegate130(BuyGoldContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate131))
            {
                return new __Gen_Hotfix_Delegate131(DescContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate132))
            {
                return new __Gen_Hotfix_Delegate132(GuildDonateContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate133))
            {
                return new __Gen_Hotfix_Delegate133(SocialGamerDetailContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate134))
            {
                return new __Gen_Hotfix_Delegate134(MaterialFromListContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate135))
            {
                return new __Gen_Hotfix_Delegate135(SystemOpenContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate136))
            {
                return new __Gen_Hotfix_Delegate136(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate137))
            {
                return new __Gen_Hotfix_Delegate137(Chat);
            }

            if (type == typeof(__Gen_Hotfix_Delegate138))
            {
                return new __Gen_Hotfix_Delegate138(BattlePropertiesPanel);
            }

            if (type == typeof(__Gen_Hotfix_Delegate139))
            {
                return new __Gen_Hotfix_Delegate139(TowerController);
            }

            if (type == typeof(__Gen_Hotfix_Delegate140))
            {
                return new __Gen_Hotfix_Delegate140(SystemAction_1TowerRoomType);
            }

            if (type == typeof(__Gen_Hotfix_Delegate141))
            {
                return new __Gen_Hotfix_Delegate141(BuildUIBase);
            }

            if (type == typeof(__Gen_Hotfix_Delegate142))
            {
                return new __Gen_Hotfix_Delegate142(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate143))
            {
                return new __Gen_Hotfix_Delegate143(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate144))
            {
                return new __Gen_Hotfix_Delegate144(UnityEngineVector3);
            }

            if (type == typeof(__Gen_Hotfix_Delegate145))
            {
                return new __Gen_Hotfix_Delegate145(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate146))
            {
                return new __Gen_Hotfix_Delegate146(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate147))
            {
                return new __Gen_Hotfix_Delegate147(MijingPickCardOutContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate148))
            {
                return new __Gen_Hotfix_Delegate148(GainNewWikiColletionContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate149))
            {
                return new __Gen_Hotfix_Delegate149(GuildPointAccountContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate150))
            {
                return new __Gen_Hotfix_Delegate150(GamerUpContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate151))
            {
                return new __Gen_Hotfix_Delegate151(GainReward);
            }

            if (type == typeof(__Gen_Hotfix_Delegate152))
            {
                return new __Gen_Hotfix_Delegate152(FightingUp);
            }

            if (type == typeof(__Gen_Hotfix_Delegate153))
            {
                return new __Gen_Hotfix_Delegate153(GainHeroInContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate154))
            {
                return new __Gen_Hotfix_Delegate154(GainFashionContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate155))
            {
                return new __Gen_Hotfix_Delegate155(GainMealContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate156))
            {
                return new __Gen_Hotfix_Delegate156(GainNewGodContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate157))
            {
                return new __Gen_Hotfix_Delegate157(DungeonOpenContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate158))
            {
                return new __Gen_Hotfix_Delegate158(PrestigeUpgrade);
            }

            if (type == typeof(__Gen_Hotfix_Delegate159))
            {
                return new __Gen_Hotfix_Delegate159(QuestCompleteContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate160))
            {
                return new __Gen_Hotfix_Delegate160(HeroStarUpContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate161))
            {
                return new __Gen_Hotfix_Delegate161(HeroAwakenUpContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate162))
            {
                return new __Gen_Hotfix_Delegate162(SmithyRufundPanel);
            }

            if (type == typeof(__Gen_Hotfix_Delegate163))
            {
                return new __Gen_Hotfix_Delegate163(ArenaHistoryRankContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate164))
            {
                return new __Gen_Hotfix_Delegate164(GainRewardList);
            }

            if (type == typeof(__Gen_Hotfix_Delegate165))
            {
                return new __Gen_Hotfix_Delegate165(QuestClearContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate166))
            {
                return new __Gen_Hotfix_Delegate166(HeroUpgradePrompt);
            }

            if (type == typeof(__Gen_Hotfix_Delegate167))
            {
                return new __Gen_Hotfix_Delegate167(LearnHigherTechnologyContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate168))
            {
                return new __Gen_Hotfix_Delegate168(BindMobileOKContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate169))
            {
                return new __Gen_Hotfix_Delegate169(GainExtraHeroContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate170))
            {
                return new __Gen_Hotfix_Delegate170(LevelInvestmentOKContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate171))
            {
                return new __Gen_Hotfix_Delegate171(SpecialShopBuyOkContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate172))
            {
                return new __Gen_Hotfix_Delegate172(WorldQuestCompleteContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate173))
            {
                return new __Gen_Hotfix_Delegate173(GainNewBuffContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate174))
            {
                return new __Gen_Hotfix_Delegate174(GetOnlineRewardContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate175))
            {
                return new __Gen_Hotfix_Delegate175(VoidTestFailedContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate176))
            {
                return new __Gen_Hotfix_Delegate176(VoidTestExcellentContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate177))
            {
                return new __Gen_Hotfix_Delegate177(EffectMessageContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate178))
            {
                return new __Gen_Hotfix_Delegate178(VoidTestFirstRewardContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate179))
            {
                return new __Gen_Hotfix_Delegate179(DepositGainContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate180))
            {
                return new __Gen_Hotfix_Delegate180(EquipPaybackPanel);
            }

            if (type == typeof(__Gen_Hotfix_Delegate181))
            {
                return new __Gen_Hotfix_Delegate181(SweepConfirm);
            }

            if (type == typeof(__Gen_Hotfix_Delegate182))
            {
                return new __Gen_Hotfix_Delegate182(AdventureQuestComplete);
            }

            if (type == typeof(__Gen_Hotfix_Delegate183))
            {
                return new __Gen_Hotfix_Delegate183(PackageFullNotifyContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate184))
            {
                return new __Gen_Hotfix_Delegate184(CopyChapterUnlockContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate185))
            {
                return new __Gen_Hotfix_Delegate185(GainHeroIconContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate186))
            {
                return new __Gen_Hotfix_Delegate186(GainNewGodSkillContent);
            }

            if (type == typeof(__Gen_Hotfix_Delegate187))
            {
                return new __Gen_Hotfix_Delegate187(DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate188))
            {
                return new __Gen_Hotfix_Delegate188(EffectAnimatorType);
            }

            if (type == typeof(__Gen_Hotfix_Delegate189))
            {
                return new __Gen_Hotfix_Delegate189(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate190))
            {
                return new __Gen_Hotfix_Delegate190(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate191))
            {
                return new __Gen_Hotfix_Delegate191(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate192))
            {
                return new __Gen_Hotfix_Delegate192(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate193))
            {
                return new __Gen_Hotfix_Delegate193(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate194))
            {
                return new __Gen_Hotfix_Delegate194(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate195))
            {
                return new __Gen_Hotfix_Delegate195(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate196))
            {
                return new __Gen_Hotfix_Delegate196(DestinyGameLoadingTipSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate197))
            {
                return new __Gen_Hotfix_Delegate197(DestinyGameLoadingTipSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate198))
            {
                return new __Gen_Hotfix_Delegate198(LoadingRoot);
            }

            if (type == typeof(__Gen_Hotfix_Delegate199))
            {
                return new __Gen_Hotfix_Delegate199(UnityEngineGameObject);
            }

            if (type == typeof(__Gen_Hotfix_Delegate200))
            {
                return new __Gen_Hotfix_Delegate200(BubbleManager);
            }

            if (type == typeof(__Gen_Hotfix_Delegate201))
            {
                return new __Gen_Hotfix_Delegate201(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate202))
            {
                return new __Gen_Hotfix_Delegate202(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate203))
            {
                return new __Gen_Hotfix_Delegate203(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate204))
            {
                return new __Gen_Hotfix_Delegate204(TowerBubbleItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate205))
            {
                return new __Gen_Hotfix_Delegate205(RoomBubbleItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate206))
            {
                return new __Gen_Hotfix_Delegate206(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate207))
            {
                return new __Gen_Hotfix_Delegate207(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate208))
            {
                return new __Gen_Hotfix_Delegate208(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate209))
            {
                return new __Gen_Hotfix_Delegate209(SystemCollectionsGenericList_1SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate210))
            {
                return new __Gen_Hotfix_Delegate210(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate211))
            {
                return new __Gen_Hotfix_Delegate211(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate212))
            {
                return new __Gen_Hotfix_Delegate212(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate213))
            {
                return new __Gen_Hotfix_Delegate213(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate214))
            {
                return new __Gen_Hotfix_Delegate214(UnityEngineColor);
            }

            if (type == typeof(__Gen_Hotfix_Delegate215))
            {
                return new __Gen_Hotfix_Delegate215(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate216))
            {
                return new __Gen_Hotfix_Delegate216(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate217))
            {
                return new __Gen_Hotfix_Delegate217(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate218))
            {
                return new __Gen_Hotfix_Delegate218(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate219))
            {
                return new __Gen_Hotfix_Delegate219(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate220))
            {
                return new __Gen_Hotfix_Delegate220(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate221))
            {
                return new __Gen_Hotfix_Delegate221(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate222))
            {
                return new __Gen_Hotfix_Delegate222(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate223))
            {
                return new __Gen_Hotfix_Delegate223(UnityEngineColor);
            }

            if (type == typeof(__Gen_Hotfix_Delegate224))
            {
                return new __Gen_Hotfix_Delegate224(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate225))
            {
                return new __Gen_Hotfix_Delegate225(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate226))
            {
                return new __Gen_Hotfix_Delegate226(UnityEngineVector2);
            }

            if (type == typeof(__Gen_Hotfix_Delegate227))
            {
                return new __Gen_Hotfix_Delegate227(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate228))
            {
                return new __Gen_Hotfix_Delegate228(UnityEngineColor);
            }

            if (type == typeof(__Gen_Hotfix_Delegate229))
            {
                return new __Gen_Hotfix_Delegate229(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate230))
            {
                return new __Gen_Hotfix_Delegate230(UnityEngineColor);
            }

            if (type == typeof(__Gen_Hotfix_Delegate231))
            {
                return new __Gen_Hotfix_Delegate231(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate232))
            {
                return new __Gen_Hotfix_Delegate232(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate233))
            {
                return new __Gen_Hotfix_Delegate233(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate234))
            {
                return new __Gen_Hotfix_Delegate234(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate235))
            {
                return new __Gen_Hotfix_Delegate235(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate236))
            {
                return new __Gen_Hotfix_Delegate236(SystemChar);
            }

            if (type == typeof(__Gen_Hotfix_Delegate237))
            {
                return new __Gen_Hotfix_Delegate237(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate238))
            {
                return new __Gen_Hotfix_Delegate238(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate239))
            {
                return new __Gen_Hotfix_Delegate239(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate240))
            {
                return new __Gen_Hotfix_Delegate240(SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate241))
            {
                return new __Gen_Hotfix_Delegate241(DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate242))
            {
                return new __Gen_Hotfix_Delegate242(DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate243))
            {
                return new __Gen_Hotfix_Delegate243(SystemCollectionsGenericList_1DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate244))
            {
                return new __Gen_Hotfix_Delegate244(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate245))
            {
                return new __Gen_Hotfix_Delegate245(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate246))
            {
                return new __Gen_Hotfix_Delegate246(Rarity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate247))
            {
                return new __Gen_Hotfix_Delegate247(SystemCollectionsGenericList_1SystemString);
            }

            if (type == typeof(__Gen_Hotfix_Delegate248))
            {
                return new __Gen_Hotfix_Delegate248(SystemCollectionsGenericList_1DestinyGameAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate249))
            {
                return new __Gen_Hotfix_Delegate249(DestinyGameAttributeType);
            }

            if (type == typeof(__Gen_Hotfix_Delegate250))
            {
                return new __Gen_Hotfix_Delegate250(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate251))
            {
                return new __Gen_Hotfix_Delegate251(DestinyGameHeroSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate252))
            {
                return new __Gen_Hotfix_Delegate252(SystemCollectionsGenericList_1DestinyGameItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate253))
            {
                return new __Gen_Hotfix_Delegate253(DestinyGameMoJing);
            }

            if (type == typeof(__Gen_Hotfix_Delegate254))
            {
                return new __Gen_Hotfix_Delegate254(DestinyGameMoJing);
            }

            if (type == typeof(__Gen_Hotfix_Delegate255))
            {
                return new __Gen_Hotfix_Delegate255(DestinyGameMoJing);
            }

            if (type == typeof(__Gen_Hotfix_Delegate256))
            {
                return new __Gen_Hotfix_Delegate256(SystemCollectionsGenericList_1DestinyGameMoJing_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate257))
            {
                return new __Gen_Hotfix_Delegate257(SystemCollectionsGenericList_1DestinyGameHero);
            }

            if (type == typeof(__Gen_Hotfix_Delegate258))
            {
                return new __Gen_Hotfix_Delegate258(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate259))
            {
                return new __Gen_Hotfix_Delegate259(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate260))
            {
                return new __Gen_Hotfix_Delegate260(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate261))
            {
                return new __Gen_Hotfix_Delegate261(SystemCollectionsGenericList_1DestinyGameItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate262))
            {
                return new __Gen_Hotfix_Delegate262(SystemCollectionsGenericList_1DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate263))
            {
                return new __Gen_Hotfix_Delegate263(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate264))
            {
                return new __Gen_Hotfix_Delegate264(SystemCollectionsGenericList_1DestinyGamePropertyExpRatio);
            }

            if (type == typeof(__Gen_Hotfix_Delegate265))
            {
                return new __Gen_Hotfix_Delegate265(DestinyGameItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate266))
            {
                return new __Gen_Hotfix_Delegate266(DestinyGameMoJing_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate267))
            {
                return new __Gen_Hotfix_Delegate267(DestinyGameEquip);
            }

            if (type == typeof(__Gen_Hotfix_Delegate268))
            {
                return new __Gen_Hotfix_Delegate268(DestinyGameMoJing);
            }

            if (type == typeof(__Gen_Hotfix_Delegate269))
            {
                return new __Gen_Hotfix_Delegate269(DestinyGameGamerSimpleDisplay);
            }

            if (type == typeof(__Gen_Hotfix_Delegate270))
            {
                return new __Gen_Hotfix_Delegate270(SystemCollectionsGenericList_1DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate271))
            {
                return new __Gen_Hotfix_Delegate271(SystemDateTime);
            }

            if (type == typeof(__Gen_Hotfix_Delegate272))
            {
                return new __Gen_Hotfix_Delegate272(DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate273))
            {
                return new __Gen_Hotfix_Delegate273(SystemCollectionsGenericList_1DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate274))
            {
                return new __Gen_Hotfix_Delegate274(SystemCollectionsGenericList_1DestinyGameMaterialItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate275))
            {
                return new __Gen_Hotfix_Delegate275(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate276))
            {
                return new __Gen_Hotfix_Delegate276(SystemCollectionsGenericList_1DestinyGameItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate277))
            {
                return new __Gen_Hotfix_Delegate277(SystemCollectionsGenericList_1DestinyGameItem);
            }

            if (type == typeof(__Gen_Hotfix_Delegate278))
            {
                return new __Gen_Hotfix_Delegate278(SystemCollectionsGenericList_1DestinyFrameworkKeyValueInt);
            }

            if (type == typeof(__Gen_Hotfix_Delegate279))
            {
                return new __Gen_Hotfix_Delegate279(DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate280))
            {
                return new __Gen_Hotfix_Delegate280(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate281))
            {
                return new __Gen_Hotfix_Delegate281(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate282))
            {
                return new __Gen_Hotfix_Delegate282(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate283))
            {
                return new __Gen_Hotfix_Delegate283(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate284))
            {
                return new __Gen_Hotfix_Delegate284(SystemCollectionsGenericList_1DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate285))
            {
                return new __Gen_Hotfix_Delegate285(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate286))
            {
                return new __Gen_Hotfix_Delegate286(DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate287))
            {
                return new __Gen_Hotfix_Delegate287(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate288))
            {
                return new __Gen_Hotfix_Delegate288(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate289))
            {
                return new __Gen_Hotfix_Delegate289(DestinyGameCalculation);
            }

            if (type == typeof(__Gen_Hotfix_Delegate290))
            {
                return new __Gen_Hotfix_Delegate290(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate291))
            {
                return new __Gen_Hotfix_Delegate291(SystemCollectionsGenericList_1DestinyGameRelatedAttributeValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate292))
            {
                return new __Gen_Hotfix_Delegate292(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate293))
            {
                return new __Gen_Hotfix_Delegate293(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate294))
            {
                return new __Gen_Hotfix_Delegate294(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate295))
            {
                return new __Gen_Hotfix_Delegate295(SystemCollectionsGenericDictionary_2SystemInt32SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate296))
            {
                return new __Gen_Hotfix_Delegate296(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate297))
            {
                return new __Gen_Hotfix_Delegate297(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate298))
            {
                return new __Gen_Hotfix_Delegate298(DestinyGameMobSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate299))
            {
                return new __Gen_Hotfix_Delegate299(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate300))
            {
                return new __Gen_Hotfix_Delegate300(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate301))
            {
                return new __Gen_Hotfix_Delegate301(DestinyGameBattleDamage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate302))
            {
                return new __Gen_Hotfix_Delegate302(DestinyGameBattleDamage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate303))
            {
                return new __Gen_Hotfix_Delegate303(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate304))
            {
                return new __Gen_Hotfix_Delegate304(SystemDouble);
            }

            if (type == typeof(__Gen_Hotfix_Delegate305))
            {
                return new __Gen_Hotfix_Delegate305(DestinyGameBattleDamage);
            }

            if (type == typeof(__Gen_Hotfix_Delegate306))
            {
                return new __Gen_Hotfix_Delegate306(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate307))
            {
                return new __Gen_Hotfix_Delegate307(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate308))
            {
                return new __Gen_Hotfix_Delegate308(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate309))
            {
                return new __Gen_Hotfix_Delegate309(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate310))
            {
                return new __Gen_Hotfix_Delegate310(DestinyGameDestinyData);
            }

            if (type == typeof(__Gen_Hotfix_Delegate311))
            {
                return new __Gen_Hotfix_Delegate311(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate312))
            {
                return new __Gen_Hotfix_Delegate312(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate313))
            {
                return new __Gen_Hotfix_Delegate313(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate314))
            {
                return new __Gen_Hotfix_Delegate314(SystemByte_1_);
            }

            if (type == typeof(__Gen_Hotfix_Delegate315))
            {
                return new __Gen_Hotfix_Delegate315(SystemCollectionsIEnumerator);
            }

            if (type == typeof(__Gen_Hotfix_Delegate316))
            {
                return new __Gen_Hotfix_Delegate316(SystemCollectionsGenericList_1DestinyGameSpecialActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate317))
            {
                return new __Gen_Hotfix_Delegate317(SystemCollectionsGenericList_1SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate318))
            {
                return new __Gen_Hotfix_Delegate318(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate319))
            {
                return new __Gen_Hotfix_Delegate319(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate320))
            {
                return new __Gen_Hotfix_Delegate320(DestinyGameSpecialActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate321))
            {
                return new __Gen_Hotfix_Delegate321(SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate322))
            {
                return new __Gen_Hotfix_Delegate322(SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate323))
            {
                return new __Gen_Hotfix_Delegate323(SystemCollectionsGenericList_1DestinyGameActivity_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate324))
            {
                return new __Gen_Hotfix_Delegate324(SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate325))
            {
                return new __Gen_Hotfix_Delegate325(SystemGuid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate326))
            {
                return new __Gen_Hotfix_Delegate326(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate327))
            {
                return new __Gen_Hotfix_Delegate327(DestinyGameSpecialActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate328))
            {
                return new __Gen_Hotfix_Delegate328(DestinyGameSpecialActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate329))
            {
                return new __Gen_Hotfix_Delegate329(DestinyGameSpecialActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate330))
            {
                return new __Gen_Hotfix_Delegate330(DestinyGameSpecialActivityProgress);
            }

            if (type == typeof(__Gen_Hotfix_Delegate331))
            {
                return new __Gen_Hotfix_Delegate331(DestinyGameMonthCardData);
            }

            if (type == typeof(__Gen_Hotfix_Delegate332))
            {
                return new __Gen_Hotfix_Delegate332(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate333))
            {
                return new __Gen_Hotfix_Delegate333(SystemCollectionsGenericList_1DestinyGameGameValue);
            }

            if (type == typeof(__Gen_Hotfix_Delegate334))
            {
                return new __Gen_Hotfix_Delegate334(SystemVoid);
            }

            if (type == typeof(__Gen_Hotfix_Delegate335))
            {
                return new __Gen_Hotfix_Delegate335(DestinyGameOnlineRewardSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate336))
            {
                return new __Gen_Hotfix_Delegate336(SystemCollectionsGenericList_1DestinyGameCopyDropActivity);
            }

            if (type == typeof(__Gen_Hotfix_Delegate337))
            {
                return new __Gen_Hotfix_Delegate337(DestinyGameOnlyShowItem_UI);
            }

            if (type == typeof(__Gen_Hotfix_Delegate338))
            {
                return new __Gen_Hotfix_Delegate338(DestinyGameRedPacketDisplay);
            }

            if (type == typeof(__Gen_Hotfix_Delegate339))
            {
                return new __Gen_Hotfix_Delegate339(SystemBoolean);
            }

            if (type == typeof(__Gen_Hotfix_Delegate340))
            {
                return new __Gen_Hotfix_Delegate340(DestinyGameRMBBuyRMBStep);
            }

            if (type == typeof(__Gen_Hotfix_Delegate341))
            {
                return new __Gen_Hotfix_Delegate341(DestinyGameRMBBuyRMBHistory);
            }

            if (type == typeof(__Gen_Hotfix_Delegate342))
            {
                return new __Gen_Hotfix_Delegate342(SystemCollectionsGenericList_1DestinyGameTimeDurationSpan);
            }

            if (type == typeof(__Gen_Hotfix_Delegate343))
            {
                return new __Gen_Hotfix_Delegate343(DestinyGameSignReward);
            }

            if (type == typeof(__Gen_Hotfix_Delegate344))
            {
                return new __Gen_Hotfix_Delegate344(DestinyGameRewardSource);
            }

            if (type == typeof(__Gen_Hotfix_Delegate345))
            {
                return new __Gen_Hotfix_Delegate345(DestinyGameComment);
            }

            if (type == typeof(__Gen_Hotfix_Delegate346))
            {
                return new __Gen_Hotfix_Delegate346(DestinyGameComment);
            }

            if (type == typeof(__Gen_Hotfix_Delegate347))
            {
                return new __Gen_Hotfix_Delegate347(SystemInt32);
            }

            if (type == typeof(__Gen_Hotfix_Delegate348))
            {
                return new __Gen_Hotfix_Delegate348(SystemCollectionsGenericList_1DestinyGameComment);
            }

            if (type == typeof(__Gen_Hotfix_Delegate349))
            {
                return new __Gen_Hotfix_Delegate349(DestinyGameComment);
            }

            if (type == typeof(__Gen_Hotfix_Delegate350))
            {
                return new __Gen_Hotfix_Delegate350(SystemCollectionsGenericList_1DestinyGameComment);
            }

            if (type == typeof(__Gen_Hotfix_Delegate351))
            {
                return new __Gen_Hotfix_Delegate351(SystemString);
            }

            // This is the last listed type and takes 369 comparisons to reach. Every branch added
            // after it makes each unlisted type pay one more comparison before the throw.
            if (type == typeof(__Gen_Hotfix_Delegate352))
            {
                return new __Gen_Hotfix_Delegate352(SystemVoid);
            }

            // Every type not matched above ends up here, including a null argument: each typeof
            // comparison against null is false, and concatenating null leaves nothing after the
            // colon in the message. The exception is InvalidCastException rather than an argument
            // exception, so a caller catching by type must catch this one. Supporting another
            // delegate type means adding a branch above that binds it to a method with a
            // compatible signature.
            throw new InvalidCastException("This delegate must add to CSharpCallLua: " + type);
        }
    }
}
