/*
 * Exposes Destiny.Game.BattleDamage to Lua scripts through the xLua runtime. __Register builds the
 * instance side (four methods, 42 property getters and 42 setters) and then the class table, whose
 * call handler is __CreateInstance. Every callback has the same shape: find the ObjectTranslator
 * for the Lua state, fetch the BattleDamage behind stack slot 1, convert any argument from slot 2,
 * touch the C# member, and push a result. Any C# exception is caught and passed back into Lua as
 * an error whose text begins with "c# exception:". The callbacks keep no state of their own, so
 * these members become reachable from Lua only after __Register has attached them to a state's
 * tables.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks. Nothing in it keeps per-instance or per-state data, so one set
    /// of functions serves every Lua state through the translator lookup each callback does on
    /// entry.
    /// </summary>
    public class DestinyGameBattleDamageWrap
    {
        /// <summary>
        /// Nothing to set up here. Every other member is static and takes its whole context from
        /// the Lua state pointer it receives, so an instance of this wrapper carries no data.
        /// </summary>
        public DestinyGameBattleDamageWrap()
        {
        }

	    /// <summary>
	    /// Registers the binding for one Lua state in two phases, instance first and class second.
	    /// RegisterFunc addresses its target table by the slot constants METHOD_IDX, GETTER_IDX,
	    /// SETTER_IDX and CLS_IDX, which refer to the tables the enclosing Begin call set up. Each
	    /// registration therefore has to sit between its matching Begin and End call; moving one
	    /// outside that pair would attach it to the wrong table.
	    /// </summary>
	    public static void __Register(IntPtr L)
        {
        	// The translator converts between C# objects and Lua values for this state, and both
        	// register phases below receive it.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The same Type object goes to all four Begin/End calls, which ties the instance
			// tables and the class table to one C# type.
			System.Type type = typeof(Destiny.Game.BattleDamage);
			// The trailing counts 0, 4, 42, 42 are the numbers of metamethods, methods, getters
			// and setters registered before EndObjectRegister, and they size the tables. They
			// agree with the lists below, so adding or removing a property means updating them in
			// step.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 42, 42);
			
			// The string is the name Lua code uses, so a call written dmg:Clone() reaches _m_Clone
			// with the BattleDamage in slot 1. The C# callback can be renamed as long as this
			// pairing stays intact.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAbilityIDorStatusID", _m_SetAbilityIDorStatusID);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetNoStatistic", _m_SetNoStatistic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeDamageBySummonUnit", _m_ChangeDamageBySummonUnit);
			
			
			// A property is readable from Lua only if its name appears in this getter list, and
			// writable only if it also appears in the setter list below. The spelling must match
			// exactly in both places, including underscores such as DamageIncrease_Percent.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Damage", _g_get_Damage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HitChance", _g_get_HitChance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CriticalChance", _g_get_CriticalChance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsCritical", _g_get_IsCritical);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsHit", _g_get_IsHit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNormalAttack", _g_get_IsNormalAttack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CriticalRatio", _g_get_CriticalRatio);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Attack", _g_get_Attack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DamageIncrease_Percent", _g_get_DamageIncrease_Percent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Penetration", _g_get_Penetration);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IgnoreDefendPercent", _g_get_IgnoreDefendPercent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DamageFrom", _g_get_DamageFrom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "JustShow", _g_get_JustShow);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowDamage", _g_get_ShowDamage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsHeal", _g_get_IsHeal);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RangeDamageIncrease_Percent", _g_get_RangeDamageIncrease_Percent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ShowFloatHp", _g_get_ShowFloatHp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HasCalBasicDamage", _g_get_HasCalBasicDamage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsRange", _g_get_IsRange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "HurtAbilityType", _g_get_HurtAbilityType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DirectHeal", _g_get_DirectHeal);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "DirectHurt", _g_get_DirectHurt);
            // Properties and PropertyValues carry C# collection objects, not numbers or strings,
            // so their getters use translator.Push instead of a primitive lua_push call.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Properties", _g_get_Properties);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PropertyValues", _g_get_PropertyValues);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PropertyRelationship", _g_get_PropertyRelationship);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AbilityID", _g_get_AbilityID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AbilityIDAssist", _g_get_AbilityIDAssist);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsVampire", _g_get_IsVampire);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MobKey", _g_get_MobKey);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Category", _g_get_Category);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MobIDFrom", _g_get_MobIDFrom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GamerIDFrom", _g_get_GamerIDFrom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoneID", _g_get_StoneID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Level", _g_get_Level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MobIDTo", _g_get_MobIDTo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NameTo", _g_get_NameTo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "GamerIDTo", _g_get_GamerIDTo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NameFrom", _g_get_NameFrom);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Kill", _g_get_Kill);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StoneIDTo", _g_get_StoneIDTo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsNormalAttack_Statistic", _g_get_IsNormalAttack_Statistic);
            
			
			// Each setter pairs with the getter of the same name above. There are 42 of each,
			// matching the counts given to BeginObjectRegister, so every exposed property is both
			// readable and writable from Lua.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Damage", _s_set_Damage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HitChance", _s_set_HitChance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CriticalChance", _s_set_CriticalChance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsCritical", _s_set_IsCritical);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsHit", _s_set_IsHit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNormalAttack", _s_set_IsNormalAttack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CriticalRatio", _s_set_CriticalRatio);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Attack", _s_set_Attack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DamageIncrease_Percent", _s_set_DamageIncrease_Percent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Penetration", _s_set_Penetration);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IgnoreDefendPercent", _s_set_IgnoreDefendPercent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DamageFrom", _s_set_DamageFrom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "JustShow", _s_set_JustShow);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShowDamage", _s_set_ShowDamage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsHeal", _s_set_IsHeal);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RangeDamageIncrease_Percent", _s_set_RangeDamageIncrease_Percent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ShowFloatHp", _s_set_ShowFloatHp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HasCalBasicDamage", _s_set_HasCalBasicDamage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsRange", _s_set_IsRange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "HurtAbilityType", _s_set_HurtAbilityType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DirectHeal", _s_set_DirectHeal);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "DirectHurt", _s_set_DirectHurt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Properties", _s_set_Properties);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PropertyValues", _s_set_PropertyValues);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "PropertyRelationship", _s_set_PropertyRelationship);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AbilityID", _s_set_AbilityID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AbilityIDAssist", _s_set_AbilityIDAssist);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsVampire", _s_set_IsVampire);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MobKey", _s_set_MobKey);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Category", _s_set_Category);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MobIDFrom", _s_set_MobIDFrom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GamerIDFrom", _s_set_GamerIDFrom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoneID", _s_set_StoneID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Level", _s_set_Level);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MobIDTo", _s_set_MobIDTo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NameTo", _s_set_NameTo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "GamerIDTo", _s_set_GamerIDTo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NameFrom", _s_set_NameFrom);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Kill", _s_set_Kill);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StoneIDTo", _s_set_StoneIDTo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsNormalAttack_Statistic", _s_set_IsNormalAttack_Statistic);
            
			// Closes the instance phase. The five null arguments supply no custom indexer,
			// new-indexer, base type or array accessor callbacks.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// Starts the class table, which scripts reach as CS.Destiny.Game.BattleDamage.
			// __CreateInstance becomes its call handler, and the counts 1, 0, 0 cover the single
			// field registered next, with no static getters or setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			// Puts the System.Type for BattleDamage on the class table, so Lua code can read it
			// and pass it wherever a C# method expects a Type argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Destiny.Game.BattleDamage));
			
			
			
			// Closes the class phase. Once this returns, both the class table and the
			// instance-side tables are complete for this state.
			Utils.EndClassRegister(type, L, translator);
        }
        
        
		
		/// <summary>
		/// Runs when Lua calls the class table, which itself occupies slot 1, so a stack top of
		/// exactly 1 means the script passed no constructor arguments. For example,
		/// CS.Destiny.Game.BattleDamage() gives top 1 and builds an instance, while BattleDamage(5)
		/// gives top 2, skips the branch and ends in the invalid-arguments error. Only the
		/// parameterless constructor is reachable from Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
				    // translator.Push wraps the new object as a Lua value, and returning 1 tells
				    // Lua that one result is left on the stack.
				    Destiny.Game.BattleDamage gen_ret = new Destiny.Game.BattleDamage();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // Turns the caught exception into a Lua error for the calling script. The text
                // joins the prefix with the exception's ToString output, which includes its type,
                // message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the argument count is anything other than one. No overload matching
            // is attempted.
            return LuaAPI.luaL_error(L, "invalid arguments to Destiny.Game.BattleDamage constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Lua form: local copy = dmg:Clone(). This calls BattleDamage.Clone on the object in slot
        /// 1 and returns its result as one Lua value; what the clone shares with the original is
        /// decided by BattleDamage, not by this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Slot 1 holds the receiver because Lua's colon syntax passes the object as the first
            // argument. Every method, getter and setter in this file relies on that same position.
            Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
            
            try {
            
				
                    
                    {
                        
                        Destiny.Game.BattleDamage gen_ret = gen_to_be_invoked.Clone(  );
                        // The returned BattleDamage goes through the same translator.Push used by
                        // the constructor, so Lua can call these registered members on it.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua form: dmg:SetAbilityIDorStatusID(action). The action is read from slot 2 as a
        /// Destiny.Game.BattleActionInstance and forwarded unchanged, and nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAbilityIDorStatusID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
            
            try {
            
				
					// GetObject converts the Lua value at slot 2 toward BattleActionInstance. The
					// explicit cast throws InvalidCastException if the converted object has
					// another type, and the catch below reports that as a Lua error before the
					// method is ever called.
					Destiny.Game.BattleActionInstance _back = (Destiny.Game.BattleActionInstance)translator.GetObject(L, 2, typeof(Destiny.Game.BattleActionInstance));
					
                    
                        
                        {
                            gen_to_be_invoked.SetAbilityIDorStatusID( _back );
                            
                            
                            
                            // Returning 0 makes the Lua call evaluate to no values. Any effect of
                            // the call lands on the BattleDamage object itself.
                            return 0;
                        }
                    
                
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua form: dmg:SetNoStatistic(). Nothing past slot 1 is read, so any extra arguments a
        /// script passes are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetNoStatistic(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
            
            try {
            
				
                    
                    {
                        gen_to_be_invoked.SetNoStatistic(  );
                        
                        
                        
                        // No results are pushed, so a script that writes local r =
                        // dmg:SetNoStatistic() gets nil.
                        return 0;
                    }
                    
                
				
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Lua form: local v = dmg:ChangeDamageBySummonUnit(0.5). Slot 2 supplies the ratio as a
        /// double and the double result is pushed back, so the script receives one number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ChangeDamageBySummonUnit(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
            
            try {
            
				
					// lua_tonumber accepts numbers and numeric strings: 0.5 and "0.5" both give
					// 0.5, while nil, a table or "abc" give 0. A missing argument therefore
					// arrives as a ratio of 0 rather than raising an error.
					double _ratio = LuaAPI.lua_tonumber(L, 2);
					
                    
                    {
                        double gen_ret = gen_to_be_invoked.ChangeDamageBySummonUnit( _ratio );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        /// <summary>
        /// Lua reads dmg.Damage and gets a number. The property is a double, since the matching
        /// setter assigns lua_tonumber's double to it with no cast, so the full value reaches Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Damage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                // In the getters and setters the receiver is fetched inside the try, so a failure
                // while resolving it is reported through the same Lua error path as a failure in
                // the property itself.
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Damage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            // Reached only on success, leaving exactly one value (the property) for Lua.
            return 1;
        }
        
        /// <summary>
        /// HitChance is an int. It goes out through xlua_pushinteger, and the setter reads it back
        /// with xlua_tointeger, so both directions stay on int.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HitChance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.HitChance);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// CriticalChance is also an int. A Lua read returns it exactly as stored on the C# object,
        /// with no scaling in this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CriticalChance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CriticalChance);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// C# true arrives in Lua as true, not as 1. Scripts should test it as a boolean, because
        /// in Lua the number 0 counts as true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsCritical(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCritical);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// A bool can't be null, so reading IsHit from Lua always yields true or false and never
        /// nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsHit(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsHit);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// IsNormalAttack and IsNormalAttack_Statistic are registered separately, and each callback
        /// reads or writes only its own member.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsNormalAttack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNormalAttack);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Type, a Destiny.Game.DamageType, is pushed through the translator's dedicated
        /// PushDestinyGameDamageType call. The other non-primitive properties here, such as
        /// HurtAbilityType, PropertyRelationship and Category, use the general translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.PushDestinyGameDamageType(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// CriticalRatio is a double, since the setter assigns lua_tonumber to it directly, so a
        /// value such as 1.5 reaches Lua as 1.5 with no rounding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CriticalRatio(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CriticalRatio);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Each read pushes the current value as a plain Lua number. A script that stores it in a
        /// local keeps that snapshot and does not see later changes on the C# object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Attack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Attack);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Pushed as a plain number with no conversion or division, so whatever scale the C# side
        /// stores is what Lua sees.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DamageIncrease_Percent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.DamageIncrease_Percent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Penetration is read fresh from the C# object on every access, because each
        /// dmg.Penetration written in Lua makes a separate call into this function.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Penetration(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Penetration);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// IgnoreDefendPercent leaves as a double. Eight properties use lua_pushnumber in this
        /// file: Damage, CriticalRatio, Attack, DamageIncrease_Percent, Penetration, this one,
        /// ShowDamage and RangeDamageIncrease_Percent.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IgnoreDefendPercent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.IgnoreDefendPercent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// DamageFrom is a Destiny.Game.MobModel, not a primitive, so it goes through
        /// translator.Push. The setter reads it back with GetObject and a cast to MobModel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DamageFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DamageFrom);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// JustShow is one of thirteen bool properties here. All of them use lua_pushboolean on
        /// read and lua_toboolean on write.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_JustShow(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.JustShow);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// ShowDamage is a separate double from Damage. Each has its own getter and setter, and
        /// this callback reads only ShowDamage.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ShowDamage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ShowDamage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// IsHeal is pushed as a Lua boolean. A value written earlier from Lua comes back here
        /// already reduced to true or false by the setter's truthiness rule.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsHeal(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsHeal);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// RangeDamageIncrease_Percent and DamageIncrease_Percent are read independently. Any
        /// combining of the two happens in BattleDamage or its callers, not in this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RangeDamageIncrease_Percent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.RangeDamageIncrease_Percent);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// If a script assigned nil to ShowFloatHp, reading it here gives false, because the setter
        /// converts nil to false before storing it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ShowFloatHp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.ShowFloatHp);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// HasCalBasicDamage is writable from Lua as well as readable. This getter only reports its
        /// current state and changes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HasCalBasicDamage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.HasCalBasicDamage);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// IsRange uses the same boolean push: Lua gets true or false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsRange(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsRange);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// HurtAbilityType, a Destiny.Game.AbilityType, goes through translator.Push. Its setter
        /// reads the same type back with translator.Get into a typed local.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_HurtAbilityType(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.HurtAbilityType);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// DirectHeal and DirectHurt below are two independent flags, each with its own pair of
        /// callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DirectHeal(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.DirectHeal);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Reads DirectHurt only; setting DirectHeal from Lua doesn't touch this property's value
        /// in this binding.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DirectHurt(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.DirectHurt);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Properties is a System.Collections.Generic.List&lt;int&gt; handed to translator.Push. It
        /// is the one list-typed member exposed here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Properties(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Properties);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// PropertyValues is a Dictionary&lt;int, double&gt;. Like Properties, it goes through
        /// translator.Push rather than a primitive push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PropertyValues(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PropertyValues);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// PropertyRelationship is a Destiny.Game.BattlePropertyRelationshipEnum pushed through the
        /// general translator.Push; translator.Get is its counterpart in the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PropertyRelationship(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PropertyRelationship);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// AbilityID is an int pushed with xlua_pushinteger; it pairs with the xlua_tointeger read
        /// in its setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AbilityID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AbilityID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// AbilityIDAssist is a separate int from AbilityID, with its own getter and setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AbilityIDAssist(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.AbilityIDAssist);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// IsVampire is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsVampire(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsVampire);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// MobKey is a string pushed with lua_pushstring, one of five string properties here along
        /// with GamerIDFrom, NameTo, GamerIDTo and NameFrom.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MobKey(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.MobKey);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Category is a FacadeCategoryEnum. It is pushed through the translator and read back in
        /// its setter with translator.Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Category(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Category);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// MobIDFrom is an int, unlike GamerIDFrom just below, which is a string. Scripts comparing
        /// the two kinds of ID should not expect the same Lua type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MobIDFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MobIDFrom);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// GamerIDFrom is pushed as a Lua string, so a numeric-looking ID still arrives as a string
        /// and compares unequal to a Lua number with the same digits.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GamerIDFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.GamerIDFrom);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// StoneID is an int. Its counterpart StoneIDTo further down is a separate int property.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StoneID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.StoneID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Level is an int pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Level(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Level);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// MobIDTo is an int, mirroring MobIDFrom on the other side.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MobIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.MobIDTo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// NameTo is a string, pushed the same way as NameFrom.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NameTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.NameTo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// GamerIDTo is a string, like GamerIDFrom.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GamerIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.GamerIDTo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// NameFrom is a string pushed with lua_pushstring.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NameFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.NameFrom);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Kill is a bool pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Kill(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Kill);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// StoneIDTo is an int pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StoneIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.StoneIDTo);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// The last of the 42 getters. IsNormalAttack_Statistic is a bool distinct from
        /// IsNormalAttack.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsNormalAttack_Statistic(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsNormalAttack_Statistic);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        
        /// <summary>
        /// Lua form: dmg.Damage = 120. The new value sits in slot 2, after the object in slot 1.
        /// lua_tonumber turns 120 into 120.0 and "120" into 120.0, but nil or "abc" into 0, so a
        /// bad value sets the damage to 0 rather than raising an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Damage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Damage = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            // Setters return 0, because an assignment in Lua produces no values.
            return 0;
        }
        
        /// <summary>
        /// xlua_tointeger is the counterpart of the xlua_pushinteger used by the getter, so reading
        /// HitChance and writing the same value back leaves it unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HitChance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HitChance = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Lua form: dmg.CriticalChance = 25 stores the int 25.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CriticalChance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CriticalChance = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness, where only nil and false count as false. So
        /// dmg.IsCritical = 0 stores true, and assigning nil stores false.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsCritical(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsCritical = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Any string is truthy in Lua, so dmg.IsHit = "false" stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsHit(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsHit = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Writes IsNormalAttack only; IsNormalAttack_Statistic keeps its own value unless its
        /// setter is called.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsNormalAttack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsNormalAttack = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// translator.Get fills gen_value with the DamageType conversion of slot 2 before the
        /// assignment runs. If Get throws, the assignment is skipped and Type keeps its old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Type(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                Destiny.Game.DamageType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Lua form: dmg.CriticalRatio = 1.5 stores 1.5. A numeric string such as "1.5" converts to
        /// the same value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_CriticalRatio(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CriticalRatio = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Attack takes whatever double lua_tonumber yields. A non-numeric value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Attack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Attack = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// The value is stored as given, with no scaling, so scripts must write it on the same
        /// scale the C# side uses.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DamageIncrease_Percent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DamageIncrease_Percent = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Penetration gets the double from slot 2. A missing value becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Penetration(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Penetration = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Same conversion as the other number setters: a numeric string like "10" stores 10.0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IgnoreDefendPercent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IgnoreDefendPercent = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Casting GetObject's result to MobModel throws InvalidCastException when slot 2 converts
        /// to some other type. The catch reports it, and DamageFrom is left as it was because the
        /// assignment never completes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DamageFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DamageFrom = (Destiny.Game.MobModel)translator.GetObject(L, 2, typeof(Destiny.Game.MobModel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// JustShow takes the Lua truthiness of slot 2, so an empty string "" stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_JustShow(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.JustShow = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Writes only ShowDamage; Damage is not touched.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ShowDamage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShowDamage = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Lua form: dmg.IsHeal = false stores false, and dmg.IsHeal = 1 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsHeal(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsHeal = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Reads slot 2 with lua_tonumber, so a table value stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_RangeDamageIncrease_Percent(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RangeDamageIncrease_Percent = LuaAPI.lua_tonumber(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Assigning nil stores false, which is the case the ShowFloatHp getter then reports.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ShowFloatHp(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ShowFloatHp = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Lets Lua set HasCalBasicDamage directly. The binding itself does no checking.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HasCalBasicDamage(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.HasCalBasicDamage = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// IsRange takes slot 2's truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsRange(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsRange = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Get converts slot 2 into an AbilityType local first, so a conversion failure leaves
        /// HurtAbilityType unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_HurtAbilityType(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                Destiny.Game.AbilityType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.HurtAbilityType = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// DirectHeal stores the truthiness of slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DirectHeal(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DirectHeal = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// DirectHurt stores the truthiness of slot 2, independent of DirectHeal.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_DirectHurt(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.DirectHurt = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole list reference with the object converted from slot 2. The cast to
        /// List&lt;int&gt; throws if GetObject yields another type, which becomes a Lua error and
        /// leaves Properties unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Properties(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Properties = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Like Properties, this swaps in the converted Dictionary&lt;int, double&gt; as a whole;
        /// it does not merge keys into the existing dictionary.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PropertyValues(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PropertyValues = (System.Collections.Generic.Dictionary<int, double>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, double>));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Reads a BattlePropertyRelationshipEnum through translator.Get before assigning it, so a
        /// failed conversion doesn't change PropertyRelationship.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_PropertyRelationship(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                Destiny.Game.BattlePropertyRelationshipEnum gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PropertyRelationship = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Lua form: dmg.AbilityID = 3001 stores the int 3001.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AbilityID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AbilityID = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// AbilityIDAssist is written on its own; AbilityID is not changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_AbilityIDAssist(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.AbilityIDAssist = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// IsVampire takes the truthiness of slot 2, so 0 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsVampire(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsVampire = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// lua_tostring keeps strings as they are and converts numbers, so dmg.MobKey = 42 stores
        /// "42". For a value that is neither, such as nil or a table, there is no string and null
        /// is stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MobKey(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MobKey = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Category is read through translator.Get into a FacadeCategoryEnum local, then assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Category(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                FacadeCategoryEnum gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Category = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// MobIDFrom takes an int through xlua_tointeger, unlike GamerIDFrom, which takes a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MobIDFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MobIDFrom = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// GamerIDFrom takes a string. A number written from Lua, such as 1001, is stored as
        /// "1001".
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_GamerIDFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GamerIDFrom = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// StoneID takes an int from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StoneID(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoneID = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Level takes an int from slot 2. No range check is done here.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Level(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Level = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// MobIDTo takes an int from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_MobIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.MobIDTo = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// NameTo takes a string. Assigning nil stores null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NameTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NameTo = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// GamerIDTo follows the same string rule as GamerIDFrom: numbers become their decimal
        /// text.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_GamerIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.GamerIDTo = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// NameFrom takes a string from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NameFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NameFrom = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Kill takes the truthiness of slot 2, so only nil or false clear it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Kill(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Kill = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// StoneIDTo takes an int from slot 2, independent of StoneID.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_StoneIDTo(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.StoneIDTo = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
        /// <summary>
        /// Last of the 42 setters. It writes IsNormalAttack_Statistic only, using the same
        /// truthiness rule as the other bool setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_IsNormalAttack_Statistic(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                Destiny.Game.BattleDamage gen_to_be_invoked = (Destiny.Game.BattleDamage)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsNormalAttack_Statistic = LuaAPI.lua_toboolean(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 0;
        }
        
    }
}
