/*
 * Exposes the Destiny.Game.Equip type to Lua scripts through xLua. __Register runs once per Lua
 * state and fills that state's tables for the type with sixteen property getters, ten property
 * setters, a constructor callback and one class field. Lua calls each registered callback with its
 * arguments on the Lua stack. The callback looks up the ObjectTranslator for that state, takes the
 * target Equip from stack slot 1, reads or writes one property, and returns how many values it
 * left on the stack. A C# exception inside any callback is caught and re-raised as a Lua error
 * with the exception text, so the failure shows up in the calling script.
 */
using XLua;

namespace CSObjectWrap
{
	/// <summary>
	/// Holds only the registration routine and static callbacks. It keeps no fields, and its
	/// instance constructor does nothing, so all state lives in the Lua state and its translator.
	/// </summary>
	public class DestinyGameEquipWrap
	{
		public DestinyGameEquipWrap()
		{
		}

		/// <summary>
		/// Must run against a Lua state before scripts in that state touch Equip members or call
		/// the Equip class. Object registration (instance getters and setters) comes first, then
		/// class registration (constructor and class fields). Each Begin call is closed by its
		/// matching End call, and the RegisterFunc and RegisterObject calls between them only make
		/// sense inside that open pair.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// The translator is per Lua state. It is fetched here and again in every callback
			// rather than cached, so the wrapper itself stays stateless.
			XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			// The 16 and 10 are the counts of getters and setters registered below (lines for
			// EquipID through EnchantAttributeValueList, then EquipID through TargetHero). The two
			// zeros mean no metamethods and no instance methods. Keep these numbers in step when a
			// property binding is added or removed.
			XLua.Utils.BeginObjectRegister(typeof(Destiny.Game.Equip), L, translator, 0, 0, 16, 10, -1);
			// Each name string is the key Lua scripts use, so equip.EquipID in a script reaches
			// _g_get_EquipID.
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "EquipID", _g_get_EquipID);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "UniqueID", _g_get_UniqueID);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Position", _g_get_Position);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PowerUpLevel", _g_get_PowerUpLevel);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StarLevel", _g_get_StarLevel);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "EnchantAttributeList", _g_get_EnchantAttributeList);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Fighting", _g_get_Fighting);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsNew", _g_get_IsNew);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsEnchant", _g_get_IsEnchant);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsRefineMax", _g_get_IsRefineMax);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsSelect", _g_get_IsSelect);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TargetHero", _g_get_TargetHero);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Data", _g_get_Data);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Name", _g_get_Name);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "MaxStar", _g_get_MaxStar);
			XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "EnchantAttributeValueList", _g_get_EnchantAttributeValueList);
			// Setters exist for only ten of the sixteen properties. IsEnchant, IsRefineMax, Data,
			// Name, MaxStar and EnchantAttributeValueList can be read from Lua through this
			// wrapper but have no setter registered.
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "EquipID", _s_set_EquipID);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "UniqueID", _s_set_UniqueID);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Position", _s_set_Position);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "PowerUpLevel", _s_set_PowerUpLevel);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "StarLevel", _s_set_StarLevel);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "EnchantAttributeList", _s_set_EnchantAttributeList);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Fighting", _s_set_Fighting);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "IsNew", _s_set_IsNew);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "IsSelect", _s_set_IsSelect);
			XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TargetHero", _s_set_TargetHero);
			// The null arguments pass no extra indexer callbacks, so member lookups on an Equip
			// rely only on the getters and setters registered above.
			XLua.Utils.EndObjectRegister(typeof(Destiny.Game.Equip), L, translator, null, null,
			    null, null, null);

			// The counts say one class field and no static getters or setters. Calling the class
			// table from Lua, as in Equip(...), is routed to __CreateInstance.
			XLua.Utils.BeginClassRegister(typeof(Destiny.Game.Equip), L, __CreateInstance, 1, 0, 0);
			// This single class field lets a script get the System.Type object for Equip.
			XLua.Utils.RegisterObject(L, translator, XLua.Utils.CLS_IDX, "UnderlyingSystemType", typeof(Destiny.Game.Equip));
			
			XLua.Utils.EndClassRegister(typeof(Destiny.Game.Equip), L, translator);
		}

        /// <summary>
        /// Constructor callback for Equip(...) calls from Lua. Slot 1 holds the class table itself,
        /// so the real arguments start at slot 2. It picks an overload by the argument count and
        /// types, pushes the new object, and returns 1. Any other shape of arguments raises an
        /// error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack top of 1 means only the class table is present, that is Equip() with no
                // arguments, so the parameterless constructor is used.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Destiny.Game.Equip gen_ret = new Destiny.Game.Equip();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
                // Equip(5, pos) gives a stack top of 3: slot 2 must be a Lua number and slot 3
                // must be assignable to EquipBasicPosition. Equip("5", pos) fails the LUA_TNUMBER
                // test because "5" is a string, so it falls through to the invalid-arguments error
                // below.
                if(LuaDLL.Lua.lua_gettop(L) == 3 && LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 2) && translator.Assignable<Destiny.Game.EquipBasicPosition>(L, 3))
                {
                    // Read only after the type test above, so slot 2 is known to hold a number at
                    // this point.
                    int _ID = LuaDLL.Lua.xlua_tointeger(L, 2);
                    Destiny.Game.EquipBasicPosition _Position;translator.Get(L, 3, out _Position);
                    Destiny.Game.Equip gen_ret = new Destiny.Game.Equip(_ID, _Position);
					translator.Push(L, gen_ret);
                    return 1;
                }
                
			}
			catch(System.Exception gen_e)
			{
				// Also covers exceptions thrown by the Equip constructors themselves. The message
				// is the exception's full text prefixed with "c# exception:".
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when neither branch matched, for example Equip(1) or a call with three or
            // more arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Destiny.Game.Equip constructor!");
        }
        
        
        /// <summary>
        /// Getter pattern used by every _g_get_ callback: slot 1 is the Equip the script indexed,
        /// and exactly one value is pushed, so the callback returns 1. If the cast or the property
        /// access throws, the catch turns it into a Lua error instead.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EquipID(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    // Integer-valued properties (EquipID, PowerUpLevel, StarLevel, Fighting,
                    // MaxStar) reach Lua as plain integers through xlua_pushinteger.
                    LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.EquipID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UniqueID(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    // UniqueID is a System.Guid (its setter reads one), which has no Lua primitive
                    // form, so the translator's general Push is used rather than a number or
                    // string push.
                    translator.Push(L, gen_to_be_invoked.UniqueID);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Position(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                // Position is pushed through the translator, like the other non-primitive
                // properties: UniqueID, EnchantAttributeList, TargetHero, Data and
                // EnchantAttributeValueList.
                translator.Push(L, gen_to_be_invoked.Position);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PowerUpLevel(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.PowerUpLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StarLevel(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.StarLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EnchantAttributeList(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                // The script receives whatever the translator makes of the list object. The script
                // does not get a table built here.
                translator.Push(L, gen_to_be_invoked.EnchantAttributeList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Fighting(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Fighting);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsNew(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    // IsNew, IsEnchant, IsRefineMax and IsSelect reach Lua as real booleans, so
                    // scripts can test them directly in if statements.
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsNew);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsEnchant(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsEnchant);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsRefineMax(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsRefineMax);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsSelect(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsSelect);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TargetHero(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TargetHero);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    // Name is the only property pushed as a Lua string.
                    LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxStar(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.MaxStar);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EnchantAttributeValueList(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.EnchantAttributeValueList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter pattern used by every _s_set_ callback: slot 1 is the Equip and slot 2 is the
        /// assigned value. Nothing is pushed, so the callback returns 0. Unlike the constructor,
        /// the setters make no type test of slot 2 before converting it.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EquipID(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// The value goes straight from slot 2 through xlua_tointeger into the property,
				// with no range check here.
				gen_to_be_invoked.EquipID = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UniqueID(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// Value-type properties are read with the translator's typed Get into a local
				// first and then assigned. UniqueID and Position follow this pattern.
				System.Guid gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.UniqueID = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Position(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// Same two-step read as UniqueID, here for the EquipBasicPosition value accepted
				// by the two-argument constructor.
				Destiny.Game.EquipBasicPosition gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Position = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_PowerUpLevel(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.PowerUpLevel = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StarLevel(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				gen_to_be_invoked.StarLevel = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_EnchantAttributeList(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// The fetched object is cast to List<EnchantAttribute>. If the conversion result
				// does not fit that type, the cast throws and the catch reports it as a Lua error.
				gen_to_be_invoked.EnchantAttributeList = (System.Collections.Generic.List<Destiny.Game.EnchantAttribute>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<Destiny.Game.EnchantAttribute>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Fighting(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// Fighting is writable from Lua even though, like the other integer setters, it
				// accepts whatever xlua_tointeger yields from slot 2.
				gen_to_be_invoked.Fighting = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsNew(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// lua_toboolean follows Lua truthiness: only nil and false give false. A script
				// writing equip.IsNew = 0 therefore sets IsNew to true.
				gen_to_be_invoked.IsNew = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsSelect(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// IsSelect uses the same truthiness rule as IsNew, so any non-nil, non-false value
				// selects.
				gen_to_be_invoked.IsSelect = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TargetHero(System.IntPtr L)
        {
		    XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
			    Destiny.Game.Equip gen_to_be_invoked = (Destiny.Game.Equip)translator.FastGetCSObj(L, 1);
				// TargetHero takes an object converted to Destiny.Game.Hero. A value of another
				// type makes the cast throw, and the catch turns that into a Lua error.
				gen_to_be_invoked.TargetHero = (Destiny.Game.Hero)translator.GetObject(L, 2, typeof(Destiny.Game.Hero));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
