/*
 * Exposes the AttributeType enum to Lua scripts run through XLua. __Register builds the Lua class
 * table for the type: instances get no members of their own, the class table gets 101 named enum
 * values plus the System.Type object under their C# names, and it also gets a __CastFrom function.
 * __CastFrom is the entry point Lua calls to turn a number or a member-name string into an
 * AttributeType value; it raises a Lua error for any other input. Both methods fetch the
 * ObjectTranslator tied to the same Lua state, so values stored at registration and values pushed
 * by casting go through one translator.
 */
using System;
using XLua;

namespace CSObjectWrap {
    /// <summary>
    /// Has only static members and keeps no state between calls; everything it builds lives in the
    /// Lua state passed in as L and in that state's translator. The member names appear twice, in
    /// the same order: once as class-table keys in __Register and once as accepted strings in
    /// __CastFrom. Adding or renaming an enum member means changing both lists so that Lua field
    /// access and string casting keep agreeing.
    /// </summary>
    public class DestinyGameAttributeTypeWrap {
        /// <summary>
        /// Runs against one Lua state and must finish before scripts in that state use the type.
        /// The calls form two bracketed pairs. Object registration, Begin then End, completes
        /// before class registration starts. Every RegisterObject and RegisterFunc call sits
        /// between BeginClassRegister and EndClassRegister, because each writes into the class
        /// table that BeginClassRegister prepares at the stack index Utils.CLS_IDX and that
        /// EndClassRegister then completes.
        /// </summary>
        public static void __Register(IntPtr L) {
            
            // The translator is looked up from L itself, so in a program with several Lua states
            // this gets the one belonging to this state. Every registration below passes it, so
            // enum values are converted into Lua values by the same instance that later reads them
            // back.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The four zeros are the counts of meta functions, methods, getters and setters for
            // AttributeType instances; all are zero because no instance members are exposed. The
            // trailing -1 is the value passed for the type id argument.
            XLua.Utils.BeginObjectRegister(typeof(Destiny.Game.AttributeType), L, translator, 0, 0, 0, 0, -1);
            // Closing the object side with every table argument null means no method, getter or
            // setter tables are attached for AttributeType instances. In Lua an enum value is
            // therefore something to hold and pass back into C# calls, not something whose members
            // are read.
            XLua.Utils.EndObjectRegister(typeof(Destiny.Game.AttributeType), L, translator, null, null, null, null, null);
            // The null creator means Lua cannot construct an AttributeType by calling the class;
            // values come only from the fields below or from __CastFrom. 103 is the class field
            // count: 101 enum constants, plus UnderlyingSystemType, plus __CastFrom. The two zeros
            // mean no static getters or setters. Registering one more constant would bring the
            // tally of class fields to 104.
            XLua.Utils.BeginClassRegister(typeof(Destiny.Game.AttributeType), L, null, 103, 0, 0);
            
            // Each RegisterObject stores one value in the class table under the given key,
            // converted through the translator. The keys are the exact C# member names, so a Lua
            // script reading AttributeType.Unknown gets the value that C# code sees as
            // AttributeType.Unknown. A key spelled differently from its member would create a Lua
            // field under that other spelling.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Unknown", Destiny.Game.AttributeType.Unknown);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitPoint", Destiny.Game.AttributeType.HitPoint);
            // Each key is independent, so the order of these calls does not change what is stored.
            // It does match, entry for entry, the order of the string comparisons in __CastFrom,
            // so the two lists can be checked against each other one pair at a time.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaxHitPoint", Destiny.Game.AttributeType.MaxHitPoint);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rage", Destiny.Game.AttributeType.Rage);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaxRage", Destiny.Game.AttributeType.MaxRage);
            // Entries are plain constants: the field holds the enum value itself, fixed at
            // registration, and reading it from Lua involves no C# call back into the game.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaxWarnDistance", Destiny.Game.AttributeType.MaxWarnDistance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MinWarnDistance", Destiny.Game.AttributeType.MinWarnDistance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoseHitPoint", Destiny.Game.AttributeType.LoseHitPoint);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttackRange", Destiny.Game.AttributeType.AttackRange);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttackSpeed", Destiny.Game.AttributeType.AttackSpeed);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoveSpeed", Destiny.Game.AttributeType.MoveSpeed);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysicalAttack", Destiny.Game.AttributeType.PhysicalAttack);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpellAttack", Destiny.Game.AttributeType.SpellAttack);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysicalDefense", Destiny.Game.AttributeType.PhysicalDefense);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpellDefense", Destiny.Game.AttributeType.SpellDefense);
            // The six Property_ keys here and the six Property_..._Weak keys registered a few
            // entries later are twelve separate fields. Nothing in this registration links
            // Property_Fire to Property_Fire_Weak in Lua.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Fire", Destiny.Game.AttributeType.Property_Fire);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Water", Destiny.Game.AttributeType.Property_Water);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Earth", Destiny.Game.AttributeType.Property_Earth);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Thunder", Destiny.Game.AttributeType.Property_Thunder);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Light", Destiny.Game.AttributeType.Property_Light);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Dark", Destiny.Game.AttributeType.Property_Dark);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysicalPenetration", Destiny.Game.AttributeType.PhysicalPenetration);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IgnoreDefendPercent", Destiny.Game.AttributeType.IgnoreDefendPercent);
            // Keys here and in __CastFrom are compared as whole strings, so a key that extends
            // another name, such as Property_Fire_Weak extending Property_Fire, never clashes with
            // the shorter one.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Fire_Weak", Destiny.Game.AttributeType.Property_Fire_Weak);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Water_Weak", Destiny.Game.AttributeType.Property_Water_Weak);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Earth_Weak", Destiny.Game.AttributeType.Property_Earth_Weak);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Thunder_Weak", Destiny.Game.AttributeType.Property_Thunder_Weak);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Light_Weak", Destiny.Game.AttributeType.Property_Light_Weak);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Property_Dark_Weak", Destiny.Game.AttributeType.Property_Dark_Weak);
            // Pairs such as HitRating and HitChance are distinct enum members and get distinct
            // fields. Any relation between them is defined by the game code that uses the values,
            // not here.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitRating", Destiny.Game.AttributeType.HitRating);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitChance", Destiny.Game.AttributeType.HitChance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeRating", Destiny.Game.AttributeType.DodgeRating);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeChance", Destiny.Game.AttributeType.DodgeChance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalRating", Destiny.Game.AttributeType.CriticalRating);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalChance", Destiny.Game.AttributeType.CriticalChance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalDamage_Percent", Destiny.Game.AttributeType.CriticalDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseHealing", Destiny.Game.AttributeType.IncreaseHealing);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HPRestore", Destiny.Game.AttributeType.HPRestore);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RageRestor", Destiny.Game.AttributeType.RageRestor);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HealingIncreaseTaken", Destiny.Game.AttributeType.HealingIncreaseTaken);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpellRsistance", Destiny.Game.AttributeType.SpellRsistance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhysicalResistance", Destiny.Game.AttributeType.PhysicalResistance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceTakenCriticalDamage", Destiny.Game.AttributeType.ReduceTakenCriticalDamage);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceTakenCriticalChance", Destiny.Game.AttributeType.ReduceTakenCriticalChance);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AbsorbDamage", Destiny.Game.AttributeType.AbsorbDamage);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Storage", Destiny.Game.AttributeType.Storage);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RageRecoverBefore", Destiny.Game.AttributeType.RageRecoverBefore);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RageRecoverAfter", Destiny.Game.AttributeType.RageRecoverAfter);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RageStart", Destiny.Game.AttributeType.RageStart);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VampireRating", Destiny.Game.AttributeType.VampireRating);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VampireRatio", Destiny.Game.AttributeType.VampireRatio);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceRageCost", Destiny.Game.AttributeType.ReduceRageCost);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Strength", Destiny.Game.AttributeType.Strength);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Agility", Destiny.Game.AttributeType.Agility);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Intelligence", Destiny.Game.AttributeType.Intelligence);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseDamage_Monster", Destiny.Game.AttributeType.IncreaseDamage_Monster);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseDamage_Hero", Destiny.Game.AttributeType.IncreaseDamage_Hero);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreasePhysicalDamage", Destiny.Game.AttributeType.IncreasePhysicalDamage);
            // This flat IncreaseSpellDamage_ group has nine suffixes, Fire through Mystique. The
            // ReduceSpellDamage_ and IncreaseSpellDamagePercent_ groups below have ten each,
            // adding _Physics. There is no IncreaseSpellDamage_Physics key, so that name is
            // neither a registered field nor an accepted cast string.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Fire", Destiny.Game.AttributeType.IncreaseSpellDamage_Fire);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Ice", Destiny.Game.AttributeType.IncreaseSpellDamage_Ice);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Lightning", Destiny.Game.AttributeType.IncreaseSpellDamage_Lightning);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Storm", Destiny.Game.AttributeType.IncreaseSpellDamage_Storm);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Earth", Destiny.Game.AttributeType.IncreaseSpellDamage_Earth);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Light", Destiny.Game.AttributeType.IncreaseSpellDamage_Light);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Darkness", Destiny.Game.AttributeType.IncreaseSpellDamage_Darkness);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Toxic", Destiny.Game.AttributeType.IncreaseSpellDamage_Toxic);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamage_Mystique", Destiny.Game.AttributeType.IncreaseSpellDamage_Mystique);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Fire", Destiny.Game.AttributeType.ReduceSpellDamage_Fire);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Ice", Destiny.Game.AttributeType.ReduceSpellDamage_Ice);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Lightning", Destiny.Game.AttributeType.ReduceSpellDamage_Lightning);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Storm", Destiny.Game.AttributeType.ReduceSpellDamage_Storm);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Earth", Destiny.Game.AttributeType.ReduceSpellDamage_Earth);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Light", Destiny.Game.AttributeType.ReduceSpellDamage_Light);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Darkness", Destiny.Game.AttributeType.ReduceSpellDamage_Darkness);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Toxic", Destiny.Game.AttributeType.ReduceSpellDamage_Toxic);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Mystique", Destiny.Game.AttributeType.ReduceSpellDamage_Mystique);
            // ReduceSpellDamage_Physics is the tenth entry of its group and has no counterpart
            // among the flat IncreaseSpellDamage_ keys above.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Physics", Destiny.Game.AttributeType.ReduceSpellDamage_Physics);
            // These keys differ from the flat group only by the Percent infix, for example
            // IncreaseSpellDamagePercent_Fire against IncreaseSpellDamage_Fire. They are separate
            // members, fields and cast strings.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Fire", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Fire);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Ice", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Ice);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Lightning", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Lightning);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Storm", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Storm);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Earth", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Earth);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Light", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Light);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Darkness", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Darkness);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Toxic", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Toxic);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Mystique", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Mystique);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseSpellDamagePercent_Physics", Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Physics);
            // These eight _Percent entries, IncreaseDamage_Percent through ReduceDamage_Percent,
            // stand alone rather than forming an element group. They are registered exactly like
            // the rest.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseDamage_Percent", Destiny.Game.AttributeType.IncreaseDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReducePhysicalDamage_Percent", Destiny.Game.AttributeType.ReducePhysicalDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceSpellDamage_Percent", Destiny.Game.AttributeType.ReduceSpellDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceHeal_Percent", Destiny.Game.AttributeType.ReduceHeal_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceRangeDamage_Percent", Destiny.Game.AttributeType.ReduceRangeDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceDebuffDuration_Percent", Destiny.Game.AttributeType.ReduceDebuffDuration_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IncreaseRangeDamage_Percent", Destiny.Game.AttributeType.IncreaseRangeDamage_Percent);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReduceDamage_Percent", Destiny.Game.AttributeType.ReduceDamage_Percent);
            // The six VoidTest_ entries close the list as constants 96 to 101 of the 101.
            // __CastFrom checks these six last, in this same order.
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_Revive", Destiny.Game.AttributeType.VoidTest_Revive);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_RestoreHP", Destiny.Game.AttributeType.VoidTest_RestoreHP);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_RestoreRage", Destiny.Game.AttributeType.VoidTest_RestoreRage);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_Attack", Destiny.Game.AttributeType.VoidTest_Attack);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_Defence", Destiny.Game.AttributeType.VoidTest_Defence);
            XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VoidTest_Penetration", Destiny.Game.AttributeType.VoidTest_Penetration);
			
			
			// This field holds the System.Type object, not an enum value, so Lua code can pass the
			// type itself to C# methods that take a Type. It is one of the two non-constant class
			// fields counted in the 103.
			XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Destiny.Game.AttributeType));
            
			
			// Storing __CastFrom under that key in the class table lets Lua call it to convert a
			// number or a name. It is the second non-constant class field in the 103 tally.
			XLua.Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Closes the bracket opened by BeginClassRegister and completes the class table. After
			// this returns, the 101 constants, UnderlyingSystemType and __CastFrom are the
			// class-level names Lua sees for AttributeType.
			XLua.Utils.EndClassRegister(typeof(Destiny.Game.AttributeType), L, translator);
			
        
        }
		
		/// <summary>
		/// The attribute marks this static method as a callback that native Lua code may invoke
		/// through the lua_CSFunction delegate type, which ahead-of-time compiled Unity builds
		/// need. The method reads argument 1, pushes one AttributeType value and returns 1, or
		/// raises a Lua error. Numbers are cast directly, and strings are matched against the
		/// member names in the same order used in __Register.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // The callback receives only the Lua state, with no instance or captured data. The
            // translator is therefore looked up again from L on every call, as in __Register.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            // Only argument 1 is examined, and extra arguments are ignored. Called with no
            // argument, lua_type reports LUA_TNONE, which matches neither test below and ends in
            // the final error branch.
            XLua.LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            // A Lua number takes this branch. No lookup against member names happens here, so it
            // is also the cheapest path: one read and one push.
            if (lua_type == XLua.LuaTypes.LUA_TNUMBER)
            {
                // xlua_tointeger reads the argument as an integer, and the C# enum cast accepts
                // any integer, whether or not a named member has that value. Passing 3, for
                // instance, yields (AttributeType)3 and pushes it, whatever member, if any, 3
                // belongs to.
                translator.PushDestinyGameAttributeType(L, (Destiny.Game.AttributeType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == XLua.LuaTypes.LUA_TSTRING)
            {
                
                // Each test compares the whole string exactly, letter case included, and the first
                // match wins. The tests run in registration order, so a name at position k costs k
                // comparisons. An unmatched string costs all 101 before it reaches the error.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Unknown"))
                {
                    // "Unknown" is tested first, so it resolves after a single comparison.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Unknown);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HitPoint"))
                {
                    // "HitPoint" fails the test against "Unknown" and matches here, on the second
                    // comparison.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.HitPoint);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MaxHitPoint"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.MaxHitPoint);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Rage"))
                {
                    // Because whole strings are compared, "Rage" matches only this entry.
                    // "MaxRage" fails here and matches on the fifth comparison, and "RageStart"
                    // fails here and matches much later.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Rage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MaxRage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.MaxRage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MaxWarnDistance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.MaxWarnDistance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MinWarnDistance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.MinWarnDistance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "LoseHitPoint"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.LoseHitPoint);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AttackRange"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.AttackRange);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AttackSpeed"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.AttackSpeed);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MoveSpeed"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.MoveSpeed);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhysicalAttack"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.PhysicalAttack);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SpellAttack"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.SpellAttack);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhysicalDefense"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.PhysicalDefense);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SpellDefense"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.SpellDefense);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Fire"))
                {
                    // "Property_Fire" matches here on comparison 16. "Property_Fire_Weak" is not
                    // equal to it, passes this test and goes on to match at position 24.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Fire);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Water"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Water);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Earth"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Earth);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Thunder"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Thunder);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Light"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Light);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Dark"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Dark);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhysicalPenetration"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.PhysicalPenetration);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IgnoreDefendPercent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IgnoreDefendPercent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Fire_Weak"))
                {
                    // "Property_Fire_Weak" matches here, on comparison 24, after failing the exact
                    // test against "Property_Fire".
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Fire_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Water_Weak"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Water_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Earth_Weak"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Earth_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Thunder_Weak"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Thunder_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Light_Weak"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Light_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Property_Dark_Weak"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Property_Dark_Weak);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HitRating"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.HitRating);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HitChance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.HitChance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DodgeRating"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.DodgeRating);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DodgeChance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.DodgeChance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CriticalRating"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.CriticalRating);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CriticalChance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.CriticalChance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CriticalDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.CriticalDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseHealing"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseHealing);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HPRestore"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.HPRestore);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RageRestor"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.RageRestor);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HealingIncreaseTaken"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.HealingIncreaseTaken);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SpellRsistance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.SpellRsistance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhysicalResistance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.PhysicalResistance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceTakenCriticalDamage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceTakenCriticalDamage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceTakenCriticalChance"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceTakenCriticalChance);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AbsorbDamage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.AbsorbDamage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Storage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Storage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RageRecoverBefore"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.RageRecoverBefore);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RageRecoverAfter"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.RageRecoverAfter);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RageStart"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.RageStart);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VampireRating"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VampireRating);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VampireRatio"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VampireRatio);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceRageCost"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceRageCost);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Strength"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Strength);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Agility"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Agility);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Intelligence"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.Intelligence);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseDamage_Monster"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseDamage_Monster);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseDamage_Hero"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseDamage_Hero);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreasePhysicalDamage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreasePhysicalDamage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Fire"))
                {
                    // "IncreaseSpellDamage_Fire" matches here on comparison 59.
                    // "IncreaseSpellDamagePercent_Fire" is a different string, passes this test
                    // and matches at position 78.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Fire);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Ice"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Ice);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Lightning"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Lightning);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Storm"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Storm);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Earth"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Earth);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Light"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Light);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Darkness"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Darkness);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Toxic"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Toxic);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamage_Mystique"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamage_Mystique);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Fire"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Fire);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Ice"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Ice);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Lightning"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Lightning);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Storm"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Storm);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Earth"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Earth);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Light"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Light);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Darkness"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Darkness);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Toxic"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Toxic);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Mystique"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Mystique);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Physics"))
                {
                    // "ReduceSpellDamage_Physics" resolves on comparison 77. It is the only
                    // _Physics name before the Percent group.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Physics);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Fire"))
                {
                    // "IncreaseSpellDamagePercent_Fire" resolves here, on comparison 78, the first
                    // of the ten Percent entries.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Fire);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Ice"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Ice);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Lightning"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Lightning);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Storm"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Storm);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Earth"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Earth);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Light"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Light);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Darkness"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Darkness);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Toxic"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Toxic);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Mystique"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Mystique);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseSpellDamagePercent_Physics"))
                {
                    // "IncreaseSpellDamagePercent_Physics" resolves on comparison 87, the last of
                    // its group.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseSpellDamagePercent_Physics);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReducePhysicalDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReducePhysicalDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceSpellDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceSpellDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceHeal_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceHeal_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceRangeDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceRangeDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceDebuffDuration_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceDebuffDuration_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IncreaseRangeDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.IncreaseRangeDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReduceDamage_Percent"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.ReduceDamage_Percent);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_Revive"))
                {
                    // The VoidTest_ names are the final six tests. "VoidTest_Revive" resolves on
                    // comparison 96.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_Revive);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_RestoreHP"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_RestoreHP);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_RestoreRage"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_RestoreRage);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_Attack"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_Attack);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_Defence"))
                {
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_Defence);
                }
                
                else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VoidTest_Penetration"))
                {
                    // "VoidTest_Penetration" is the last name tested and costs 101 comparisons,
                    // the same count as a string that matches nothing.
                    translator.PushDestinyGameAttributeType(L, Destiny.Game.AttributeType.VoidTest_Penetration);
                }
                else
                {
                    // Reached when the string differs from all 101 names, for example "hitpoint"
                    // in lower case. luaL_error raises a Lua error and does not return normally.
                    // The return statement only gives the C# method a value on this path.
                    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for Destiny.Game.AttributeType!");
                }
            }
            else
            {
                // Reached for every Lua type other than number and string, such as nil, boolean,
                // table or a missing argument. Concatenating lua_type puts the LuaTypes member
                // name, for example LUA_TTABLE, into the error text, and luaL_error raises the
                // error rather than returning.
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for Destiny.Game.AttributeType! Expect number or string, got + " + lua_type);
            }
            
            // Both successful branches end here, and 1 tells Lua that one result, the
            // AttributeType value just pushed, is returned to the caller.
            return 1;
        }
		
		
	}
}
