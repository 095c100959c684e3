/*
 * Each method calls one Lua function, held by the registry reference luaReference, as if it were a
 * C# method with a fixed signature. The steps are the same in every method: take the environment
 * lock, push an error handler and then the function, push the arguments in parameter order, run
 * lua_pcall, convert the return values to C# and pop everything pushed. The methods differ in how
 * they push arguments: PushAny for object, xlua_pushinteger for int, lua_pushboolean for bool, and
 * Push or a dedicated push for struct and enum types. They also differ in how they read results.
 * All of them share luaEnv.L, the translator and luaEnv.luaEnvLock, and all compute stack
 * positions from errFunc, so a change to one step must be repeated in every method.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge
    {
        /// <summary>
        /// Passes one object and two Vector3 values to the Lua function and returns one Vector3.
        /// The vectors are pushed with translator.Push, and the result is read with translator.Get
        /// into an out local rather than with GetObject and a cast.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            // The lock serializes all use of the shared Lua state. The stack slots computed from
            // errFunc below are only correct if no other thread pushes or pops in between. Monitor
            // locks are re-entrant, so Lua code that calls back into another bridge method on the
            // same thread does not deadlock here.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                // load_error_func puts the error handler on the stack and returns its index, and
                // every later position is counted from it. Example: with 3 slots already in use,
                // errFunc is 4, the Lua function goes to 5 and the three arguments go to 6, 7 and
                // 8.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall looks for it
                // directly below the number of arguments it is given.
                LuaAPI.lua_getref(L, luaReference);
                // p0 is declared as object, so PushAny chooses the Lua form from its runtime type.
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                // On success lua_pcall consumes the function and its 3 arguments and leaves
                // exactly 1 result where the function was. Lua pads missing results with nil and
                // drops extra ones. errFunc is passed as the message handler for a failing call.
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                // A non-zero status means the Lua call raised an error. ThrowExceptionFromError is
                // handed errFunc - 1, the stack height this method found on entry, as the level to
                // return to.
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In the example above, the result is at errFunc + 1, which is slot 5, the slot
                // the function occupied before the call.
                translator.Get(L, errFunc + 1, out UnityEngine.Vector3 result);
                // Setting the top to errFunc - 1 pops the result and the error handler in one
                // step, so the example stack goes back to 3. Without this, each call would leave
                // two slots behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one object argument and returns one value, fetched with GetObject for
        /// typeof(LuaTable). The cast throws if GetObject hands back a non-null object of another
        /// type.
        /// </summary>
        public LuaTable XLuaLuaTable(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The argument count 1 must equal the number of values pushed after the function.
                // If they differ, lua_pcall would treat the wrong slot as the function.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result must be read before the settop below, because that pop discards the
                // slot it lives in.
                LuaTable result = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// This overload adds two ints after the object, so the Lua function receives p0, p1, p2 in
        /// that order.
        /// </summary>
        public LuaTable XLuaLuaTable(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // p1 and p2 are pushed as Lua integers, not floats, so integer-only operations on
                // the Lua side see integer values.
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // 3 arguments: the object and the two integers.
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaTable result = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a List of the named element type. Converting whatever the Lua function returned
        /// is left to translator.GetObject, and this method only casts the result.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.HeroSource> SystemCollectionsGenericList_1DestinyGameHeroSource(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The int goes straight to the stack, with no help from the translator.
                LuaAPI.xlua_pushinteger(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.HeroSource> result = (System.Collections.Generic.List<Destiny.Game.HeroSource>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.HeroSource>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// This overload differs from the previous one only in the second argument, which
        /// lua_pushboolean pushes as a Lua boolean.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.HeroSource> SystemCollectionsGenericList_1DestinyGameHeroSource(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                // 2 arguments and 1 result, the same counts as the int overload above.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.HeroSource> result = (System.Collections.Generic.List<Destiny.Game.HeroSource>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.HeroSource>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes a single object argument; the result list is converted by GetObject and then cast.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Hero_UI> SystemCollectionsGenericList_1DestinyGameHero_UI(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Hero_UI> result = (System.Collections.Generic.List<Destiny.Game.Hero_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero_UI>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The HeroUIType argument is pushed with translator.Push on its declared type, not with
        /// PushAny.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Hero_UI> SystemCollectionsGenericList_1DestinyGameHero_UI(object p0, Destiny.Game.HeroUIType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                // 2 arguments, p0 and the enum, are passed to the Lua function.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Hero_UI> result = (System.Collections.Generic.List<Destiny.Game.Hero_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero_UI>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Both arguments are declared object, so both go through PushAny, and their runtime types
        /// decide what Lua receives.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.FoodItem_UI> SystemCollectionsGenericList_1DestinyGameFoodItem_UI(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.FoodItem_UI> result = (System.Collections.Generic.List<Destiny.Game.FoodItem_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.FoodItem_UI>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one object argument and returns a list cast from GetObject.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.FormationHero_UI> SystemCollectionsGenericList_1DestinyGameFormationHero_UI(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.FormationHero_UI> result = (System.Collections.Generic.List<Destiny.Game.FormationHero_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.FormationHero_UI>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The AttributeType argument uses PushDestinyGameAttributeType, a push dedicated to that
        /// type. HeroUIType and EquipBasicPosition arguments in this file go through
        /// translator.Push instead. Any new method that takes AttributeType should use the same
        /// dedicated call.
        /// </summary>
        public Destiny.Game.AttributeLabelData DestinyGameAttributeLabelData(object p0, Destiny.Game.AttributeType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushDestinyGameAttributeType(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The cast to AttributeLabelData is applied to whatever GetObject produces from
                // slot errFunc + 1.
                Destiny.Game.AttributeLabelData result = (Destiny.Game.AttributeLabelData)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.AttributeLabelData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same arguments as the method above but a different return type. Only the GetObject
        /// target type and the cast differ.
        /// </summary>
        public Destiny.Game.AttributeData DestinyGameAttributeData(object p0, Destiny.Game.AttributeType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushDestinyGameAttributeType(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.AttributeData result = (Destiny.Game.AttributeData)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.AttributeData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The only argument is an int, so the translator is not used before the call; it is used
        /// only to convert the returned list.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.AttributeType> SystemCollectionsGenericList_1DestinyGameAttributeType(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // With a single argument, the function sits at errFunc + 1 and the argument at
                // errFunc + 2 until lua_pcall replaces both with the result.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.AttributeType> result = (System.Collections.Generic.List<Destiny.Game.AttributeType>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.AttributeType>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one object argument; GetObject and the cast produce the returned list.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.AttributeData> SystemCollectionsGenericList_1DestinyGameAttributeData(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.AttributeData> result = (System.Collections.Generic.List<Destiny.Game.AttributeData>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.AttributeData>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one object argument; the returned list is converted the same way.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Ability_UI> SystemCollectionsGenericList_1DestinyGameAbility_UI(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Ability_UI> result = (System.Collections.Generic.List<Destiny.Game.Ability_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Ability_UI>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a single element object rather than a list, fetched through GetObject and cast.
        /// </summary>
        public Destiny.Game.Ability_UI DestinyGameAbility_UI(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.Ability_UI result = (Destiny.Game.Ability_UI)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Ability_UI));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The Lua function is called with one object and two integers, and its first return value
        /// is read as an int.
        /// </summary>
        public int SystemInt32(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the one result at errFunc + 1 as an int.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The out and ref parameters become extra Lua return values. Only p3 (ref) is passed in;
        /// p2 (out) has no input. The Lua function's return values are taken as the int result,
        /// then the new p2, then the new p3, in that order.
        /// </summary>
        public int SystemInt32(object p0, int p1, out double p2, ref string p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // p3 is pushed with PushAny even though it is a string. Its current value becomes
                // the Lua function's third argument.
                translator.PushAny(L, p3);
                // 3 arguments go in (p0, p1, p3) and 3 results come out. Lua fills any result the
                // function did not return with nil.
                int error = LuaAPI.lua_pcall(L, 3, 3, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Results are laid out in return order: errFunc + 1 is the int result, errFunc + 2
                // becomes p2 and errFunc + 3 becomes p3. Example: with errFunc 4, these are slots
                // 5, 6 and 7.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                // lua_tonumber yields 0 when the value is neither a number nor a numeric string. A
                // Lua function that returns fewer than two values therefore leaves p2 at 0.
                p2 = LuaAPI.lua_tonumber(L, errFunc + 2);
                // p3 is overwritten from the third return value even if the Lua function meant to
                // leave it unchanged, so the function has to return it explicitly.
                p3 = LuaAPI.lua_tostring(L, errFunc + 3);
                // All three results and the error handler are popped here together. This happens
                // only after all three have been copied into C# variables.
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same as the previous overload with a trailing object p4, pushed after p3. The Lua
        /// argument order is p0, p1, p3, p4, and the out parameter p2 takes no argument slot.
        /// </summary>
        public int SystemInt32(object p0, int p1, out double p2, ref string p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                // 4 arguments in and still 3 results out, because p4 is input only and gets no
                // return slot.
                int error = LuaAPI.lua_pcall(L, 4, 3, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The read positions match the previous overload: the extra input argument does
                // not move the results, which start at errFunc + 1 regardless of how many
                // arguments were pushed.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                p2 = LuaAPI.lua_tonumber(L, errFunc + 2);
                p3 = LuaAPI.lua_tostring(L, errFunc + 3);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// p0 is pushed with translator.Push on its declared StructTest type. p2 is declared object
        /// and goes through PushAny.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(StructTest p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                // 3 arguments: the struct, the int and the object.
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The returned object is converted by GetObject for typeof(UnityEngine.GameObject)
                // and then cast.
                UnityEngine.GameObject result = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The LuaTable argument is pushed with PushAny like any other object. The result is read
        /// as an int.
        /// </summary>
        public int SystemInt32(LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger converts the single result at errFunc + 1.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls the Lua function with a LuaTable argument and returns nothing.
        /// </summary>
        public void SystemVoid(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // No result is requested, so after a successful call nothing from the call remains
                // above errFunc.
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // This is still required even though no result was read. Without it, the error
                // handler would stay on the stack after every call.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Both arguments are ints and are pushed directly with xlua_pushinteger. The translator
        /// fetched above is not used afterwards.
        /// </summary>
        public void SystemVoid(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // 2 arguments and 0 results.
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Takes an object and two ints and returns nothing. The push order is p0, p1, p2.
        /// </summary>
        public void SystemVoid(object p0, int p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // 3 arguments and 0 results.
                int error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The boolean result follows Lua truthiness. lua_toboolean gives false only for nil and
        /// false, so a returned 0 or empty string yields true, and a function that returns nothing
        /// yields false.
        /// </summary>
        public bool SystemBoolean(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read from errFunc + 1 before the stack is reset.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes a single object argument and reads the result by the same truthiness rule as the
        /// two-argument overload above.
        /// </summary>
        public bool SystemBoolean(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// No arguments: only the function is pushed. lua_pcall is told 0 arguments, so it finds
        /// the function at the top of the stack.
        /// </summary>
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // 0 arguments and 1 result; the result replaces the function at errFunc + 1.
                int error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<string> result = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The string result is read with lua_tostring at errFunc + 1.
        /// </summary>
        public string SystemString(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is copied into a C# string before the pop below discards the slot.
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// No arguments and no results. The error handler and the lock are still needed so that a
        /// Lua error is reported through ThrowExceptionFromError, not left unhandled.
        /// </summary>
        public void SystemVoid()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // 0 arguments and 0 results, so after success the stack holds only what it held on
                // entry plus the error handler.
                int error = LuaAPI.lua_pcall(L, 0, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Takes no arguments and returns a boolean by Lua truthiness, so a Lua function that
        /// returns nothing yields false.
        /// </summary>
        public bool SystemBoolean()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                int error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an object and an int; the result is cast to a List of the named element type.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Hero> SystemCollectionsGenericList_1DestinyGameHero(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // 2 arguments: the object and the integer.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Hero> result = (System.Collections.Generic.List<Destiny.Game.Hero>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The EquipBasicPosition argument is pushed with translator.Push. The result is cast from
        /// GetObject.
        /// </summary>
        public Destiny.Game.Equip DestinyGameEquip(object p0, Destiny.Game.EquipBasicPosition p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                // 2 arguments and 1 result.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.Equip result = (Destiny.Game.Equip)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Equip));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Both arguments are declared object and go through PushAny. The result is read as an int.
        /// </summary>
        public int SystemInt32(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The int result is taken from errFunc + 1.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-argument overload of the Hero list method above. The returned list is converted
        /// the same way.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Hero> SystemCollectionsGenericList_1DestinyGameHero(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // 1 argument, since there is no integer parameter in this overload.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Hero> result = (System.Collections.Generic.List<Destiny.Game.Hero>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Hero>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes one object argument; the returned list is converted by GetObject and then cast.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.AttributeValue> SystemCollectionsGenericList_1DestinyGameAttributeValue(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.AttributeValue> result = (System.Collections.Generic.List<Destiny.Game.AttributeValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.AttributeValue>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The Rarity argument is pushed with translator.Push on its declared type, and the result
        /// is read as a string.
        /// </summary>
        public string SystemString(Rarity p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // 1 argument and 1 result.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes no arguments and returns a string, so only the function and the error handler are
        /// on the stack before the call.
        /// </summary>
        public string SystemString()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // 0 arguments; the string result takes the function's slot.
                int error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The Color result is read with translator.Get into an out local, as the Vector3 result is
        /// in the first method.
        /// </summary>
        public UnityEngine.Color UnityEngineColor(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // 1 argument, pushed as a Lua integer.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(L, errFunc + 1, out UnityEngine.Color result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes a single object argument; the result is converted by GetObject for
        /// typeof(Destiny.Game.Hero) and then cast.
        /// </summary>
        public Destiny.Game.Hero DestinyGameHero(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.Hero result = (Destiny.Game.Hero)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Hero));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an object and an int and returns nothing.
        /// </summary>
        public void SystemVoid(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // 2 arguments and 0 results.
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// The enum is pushed with translator.Push, then the int, so the Lua function receives them
        /// in parameter order.
        /// </summary>
        public string SystemString(Destiny.Game.EquipBasicPosition p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // 2 arguments and 1 string result.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The AttributeType result is read with translator.Get into an out local rather than
        /// GetObject and a cast.
        /// </summary>
        public Destiny.Game.AttributeType DestinyGameAttributeType(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // translator.Get converts the value at errFunc + 1 before the stack is reset.
                translator.Get(L, errFunc + 1, out Destiny.Game.AttributeType result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// A single integer argument in and a string out.
        /// </summary>
        public string SystemString(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tostring reads the result at errFunc + 1 before the pop.
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The AttributeType argument again uses the dedicated PushDestinyGameAttributeType.
        /// </summary>
        public double SystemDouble(object p0, Destiny.Game.AttributeType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushDestinyGameAttributeType(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber returns the result as a double. A nil or non-numeric result becomes
                // 0.
                double result = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an object and an int and reads the first return value as an int.
        /// </summary>
        public int SystemInt32(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The single int result is read from errFunc + 1.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes a single object argument and returns its int result.
        /// </summary>
        public int SystemInt32(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// A single integer argument and an int result. Nothing passes through the translator in
        /// this method.
        /// </summary>
        public int SystemInt32(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the result, and the settop below then restores the entry
                // height.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }
    }
}
