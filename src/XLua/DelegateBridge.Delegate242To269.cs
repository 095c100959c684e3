/*
 * Calls one Lua function from C# through a typed entry point per signature, all on a
 * DelegateBridge whose luaReference names that function. Every method runs the same sequence: take
 * luaEnv.luaEnvLock, push the error handler found through errorFuncRef, push the function and its
 * arguments, run lua_pcall, turn a failure into a C# exception, convert the result found at
 * errFunc + 1, then set the stack top back to errFunc - 1. The shared state is the Lua state
 * luaEnv.L, its translator and the lock, so two of these calls never touch the stack at once.
 * Methods with the same name differ only by parameter list and are picked by C# overload
 * resolution.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		
		/// <summary>
		/// Calls the Lua function with a gamer object and an integer hero ID and converts the
		/// single result to Hero. Trace with an entry stack top of 3: errFunc = 4, function at 5,
		/// gamer at 6, heroID at 7; lua_pcall(2, 1) replaces the function and both arguments with
		/// one result at 5, which is errFunc + 1, and settop(3) restores the entry height.
		/// </summary>
		public Destiny.Game.Hero DestinyGameHero(object gamer, int heroID)
		{
			// The lock spans every push and read, because another thread using the same Lua state
			// between the pushes and the settop would shift the indexes this method computes.
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				// load_error_func leaves the handler on the stack and returns its index; every
				// later position in this method is derived from errFunc, not from absolute stack
				// slots.
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				// The function must sit directly below its arguments for lua_pcall, so it is
				// pushed before any argument.
				LuaAPI.lua_getref(_L, luaReference);
				// PushAny chooses a conversion from the runtime type of the object, so callers may
				// pass any C# value here.
				translator.PushAny(_L, gamer);
				LuaAPI.xlua_pushinteger(_L, heroID);
				
				// Two arguments and one result, with errFunc as the message handler; a nonzero
				// status means the Lua code raised an error.
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				// errFunc - 1 is the stack height from before this call, handed over as the level
				// to return to; the lock is released as the exception leaves the lock block.
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// GetObject converts the value at errFunc + 1 toward Hero; the explicit cast
				// throws InvalidCastException if the returned object is some other type.
				Destiny.Game.Hero __gen_ret = (Destiny.Game.Hero)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.Hero));
				// Dropping to errFunc - 1 removes the result and the error handler together, so
				// each call leaves the stack as tall as it found it; without this, every call
				// would leave slots behind on the shared state.
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four-argument variant: two objects through PushAny, then two booleans; lua_pcall(4, 1)
		/// still places the single result at errFunc + 1 regardless of how many arguments were
		/// pushed.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.Hero> SystemCollectionsGenericList_1DestinyGameHero(object gamer, object heroIDList, bool enableNull, bool enableShadow)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, gamer);
				translator.PushAny(_L, heroIDList);
				// Argument order must match the Lua function's parameters: enableNull is pushed
				// before enableShadow.
				LuaAPI.lua_pushboolean(_L, enableNull);
				LuaAPI.lua_pushboolean(_L, enableShadow);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 4, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.Hero> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Hero>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns the Lua result as an int; the enum learnType goes through translator.Push rather
		/// than being pushed as an integer.
		/// </summary>
		public int SystemInt32(object hero, int abilityID, Destiny.Game.AbilityLearnType learnType)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				LuaAPI.xlua_pushinteger(_L, abilityID);
				// Casting to object boxes the enum, so translator.Push receives it as an object
				// and converts it by its runtime type.
				translator.Push(_L, (object)learnType);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 3, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// xlua_tointeger reads the result in place; an int return needs no translator
				// call.
				int __gen_ret = LuaAPI.xlua_tointeger(_L, errFunc + 1);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Void call: lua_pcall asks for zero results, so after success only the handler remains
		/// above errFunc - 1 and the settop removes it.
		/// </summary>
		public void SystemVoid(object hero, object attributeTable, object gamer, double stack)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				translator.PushAny(_L, attributeTable);
				translator.PushAny(_L, gamer);
				// stack is a double, so it is pushed with lua_pushnumber as a Lua number rather
				// than with the integer push used for int parameters.
				LuaAPI.lua_pushnumber(_L, stack);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 4, 0, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(_L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// Reads the result with translator.Get into a typed out variable instead of GetObject plus
		/// a cast.
		/// </summary>
		public Rarity Rarity(int roleID)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, roleID);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// The typed Get overload writes straight into __gen_ret, which is declared inline
				// in the out argument.
				translator.Get(_L, errFunc + 1, out Rarity __gen_ret);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Takes one integer and returns whatever list of strings GetObject produces from the value
		/// at errFunc + 1.
		/// </summary>
		public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(int heroID)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, heroID);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Three arguments pushed in declaration order, integer, boxed enum, integer; reordering
		/// these pushes changes which Lua parameter receives each value.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.AttributeValue> SystemCollectionsGenericList_1DestinyGameAttributeValue(int basicRoleID, Destiny.Game.EquipBasicPosition equipPosition, int level)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, basicRoleID);
				translator.Push(_L, (object)equipPosition);
				LuaAPI.xlua_pushinteger(_L, level);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 3, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.AttributeValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.AttributeValue>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.AttributeValue>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Same typed Get pattern as the Rarity method, applied to an AttributeType result.
		/// </summary>
		public Destiny.Game.AttributeType DestinyGameAttributeType(int basicRoleID, Destiny.Game.EquipBasicPosition position)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, basicRoleID);
				translator.Push(_L, (object)position);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				translator.Get(_L, errFunc + 1, out Destiny.Game.AttributeType __gen_ret);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// No translator local is fetched here because every argument is an integer and the result
		/// is read with xlua_tointeger; both are LuaAPI calls on _L directly.
		/// </summary>
		public int SystemInt32(int itemID, int heroID)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, itemID);
				LuaAPI.xlua_pushinteger(_L, heroID);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				int __gen_ret = LuaAPI.xlua_tointeger(_L, errFunc + 1);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One integer in, one HeroSource out through GetObject and a cast.
		/// </summary>
		public Destiny.Game.HeroSource DestinyGameHeroSource(int star)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, star);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.HeroSource __gen_ret = (Destiny.Game.HeroSource)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.HeroSource));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Overload taking one object; the integer-pair overload further down returns the same list
		/// type and is chosen when two ints are passed.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.Item> SystemCollectionsGenericList_1DestinyGameItem(object heroList)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, heroList);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.Item> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Item>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Item>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The Guid is a struct, so it is boxed to object and handed to translator.Push the same
		/// way the enum arguments are.
		/// </summary>
		public Destiny.Game.MoJing DestinyGameMoJing(object gamer, System.Guid moJingUniqueID)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, gamer);
				translator.Push(_L, (object)moJingUniqueID);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.MoJing __gen_ret = (Destiny.Game.MoJing)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.MoJing));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Four DestinyGameMoJing overloads share this name: (object, Guid), (object, MoJingType),
		/// (object, int) and (object). An int argument binds to the int overload, so this one is
		/// reached only with a MoJingType value.
		/// </summary>
		public Destiny.Game.MoJing DestinyGameMoJing(object hero, Destiny.Game.MoJingType moJingType)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				translator.Push(_L, (object)moJingType);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.MoJing __gen_ret = (Destiny.Game.MoJing)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.MoJing));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Integer-ID variant of the same lookup; the ID goes through xlua_pushinteger rather than
		/// the translator.
		/// </summary>
		public Destiny.Game.MoJing DestinyGameMoJing(object hero, int moJingID)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				LuaAPI.xlua_pushinteger(_L, moJingID);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.MoJing __gen_ret = (Destiny.Game.MoJing)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.MoJing));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Passes one object and two integers, minCount then columnCount, and converts the result
		/// to a list of MoJing_UI.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.MoJing_UI> SystemCollectionsGenericList_1DestinyGameMoJing_UI(object mojing, int minCount, int columnCount)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, mojing);
				LuaAPI.xlua_pushinteger(_L, minCount);
				LuaAPI.xlua_pushinteger(_L, columnCount);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 3, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.MoJing_UI> __gen_ret = (System.Collections.Generic.List<Destiny.Game.MoJing_UI>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.MoJing_UI>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Second overload with this list-of-Hero name, taking three objects instead of (object,
		/// object, bool, bool); all three go through PushAny.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.Hero> SystemCollectionsGenericList_1DestinyGameHero(object heroList, object requirement, object ignoreIDList)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, heroList);
				translator.PushAny(_L, requirement);
				translator.PushAny(_L, ignoreIDList);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 3, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.Hero> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Hero>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Void three-argument call; exp is an int pushed as a Lua integer after the two objects.
		/// </summary>
		public void SystemVoid(object gamer, object hero, int exp)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, gamer);
				translator.PushAny(_L, hero);
				LuaAPI.xlua_pushinteger(_L, exp);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 3, 0, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				LuaAPI.lua_settop(_L, errFunc - 1);
			}
		}
		
		/// <summary>
		/// ratio is pushed as a Lua number while the result is read back as an integer.
		/// </summary>
		public int SystemInt32(object hero, double ratio)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				LuaAPI.lua_pushnumber(_L, ratio);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				int __gen_ret = LuaAPI.xlua_tointeger(_L, errFunc + 1);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Returns two Lua values: the first becomes the bool return and the second fills exp.
		/// </summary>
		public bool SystemBoolean(object currentHero, object eatHeroList, out int exp)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, currentHero);
				translator.PushAny(_L, eatHeroList);
				
				// Asking for two results makes Lua pad with nil or drop extras so exactly two
				// slots exist, at errFunc + 1 and errFunc + 2; a missing second value still has a
				// slot to read.
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 2, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				// exp is an out parameter, so it is assigned before any normal return; reading it
				// before the bool is harmless because neither read pops the stack.
				exp = LuaAPI.xlua_tointeger(_L, errFunc + 2);
				// lua_toboolean follows Lua truth: nil and false give false, every other value
				// gives true, including 0.
				bool __gen_ret = LuaAPI.lua_toboolean(_L, errFunc + 1);
					
				// Both result slots and the handler are removed here, not just one value.
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Integer-pair overload of the Item-list name, distinguished from the single-object
		/// overload by its parameter types.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.Item> SystemCollectionsGenericList_1DestinyGameItem(int basicRoleID, int currentStar)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				LuaAPI.xlua_pushinteger(_L, basicRoleID);
				LuaAPI.xlua_pushinteger(_L, currentStar);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.Item> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Item>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Item>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a list of GameValue out through GetObject.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.GameValue> SystemCollectionsGenericList_1DestinyGameGameValue(object hero)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.GameValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.GameValue>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.GameValue>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// The result is read with lua_tonumber and returned as a double; both hero objects go
		/// through PushAny.
		/// </summary>
		public double SystemDouble(object hero, object beEatenHero)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, hero);
				translator.PushAny(_L, beEatenHero);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 2, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				double __gen_ret = LuaAPI.lua_tonumber(_L, errFunc + 1);
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One object in, a list of PropertyExpRatio out; the object is pushed by PushAny.
		/// </summary>
		public System.Collections.Generic.List<Destiny.Game.PropertyExpRatio> SystemCollectionsGenericList_1DestinyGamePropertyExpRatio(object varTable)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, varTable);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				System.Collections.Generic.List<Destiny.Game.PropertyExpRatio> __gen_ret = (System.Collections.Generic.List<Destiny.Game.PropertyExpRatio>)translator.GetObject(_L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.PropertyExpRatio>));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// This and the four following one-argument methods share one shape: push the object, call
		/// for one result, convert it with GetObject to the declared return type.
		/// </summary>
		public Destiny.Game.Item DestinyGameItem(object t)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, t);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.Item __gen_ret = (Destiny.Game.Item)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.Item));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		public Destiny.Game.MoJing_UI DestinyGameMoJing_UI(object t)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, t);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.MoJing_UI __gen_ret = (Destiny.Game.MoJing_UI)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.MoJing_UI));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		public Destiny.Game.Equip DestinyGameEquip(object e)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, e);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.Equip __gen_ret = (Destiny.Game.Equip)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.Equip));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// One-argument DestinyGameMoJing overload; a call with a single object binds here rather
		/// than to the two-argument forms.
		/// </summary>
		public Destiny.Game.MoJing DestinyGameMoJing(object mj)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, mj);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.MoJing __gen_ret = (Destiny.Game.MoJing)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.MoJing));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
		/// <summary>
		/// Like every method here, this one restores the stack to errFunc - 1 before returning, so
		/// the next call starts from the same height.
		/// </summary>
		public Destiny.Game.GamerSimpleDisplay DestinyGameGamerSimpleDisplay(object gamer)
		{
			lock (luaEnv.luaEnvLock)
			{
				var _L = luaEnv.L;
				var translator = luaEnv.translator;
				int errFunc = LuaAPI.load_error_func(_L, errorFuncRef);
				LuaAPI.lua_getref(_L, luaReference);
				translator.PushAny(_L, gamer);
				
				int __gen_error = LuaAPI.lua_pcall(_L, 1, 1, errFunc);
				if (__gen_error != 0) 
					luaEnv.ThrowExceptionFromError(errFunc - 1);
				
				Destiny.Game.GamerSimpleDisplay __gen_ret = (Destiny.Game.GamerSimpleDisplay)translator.GetObject(_L, errFunc + 1, typeof(Destiny.Game.GamerSimpleDisplay));
				LuaAPI.lua_settop(_L, errFunc - 1);
				return __gen_ret;
			}
		}
		
	}
}
