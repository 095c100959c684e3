/*
 * Lets C# code call one Lua function, held by luaReference, through typed methods, each matching
 * one delegate signature. Every method locks the shared Lua environment and pushes an error
 * handler, then the function, then its arguments. It then runs lua_pcall, converts the single
 * result (if any) to a C# type, and trims the stack back to its height on entry. All methods rely
 * on the same stack layout: the handler sits at index errFunc, the function and arguments sit
 * above it, and after the call the result lands at errFunc + 1. The methods share the luaEnv,
 * errorFuncRef and luaReference members and differ only in how arguments are pushed and how the
 * result is read. Methods with equal names are told apart by their parameter types.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Pushes list according to its runtime type and times as a Lua integer, then asks for
        /// exactly one result. Trace with an empty stack: the handler goes to 1 (errFunc = 1), the
        /// function to 2, list to 3 and times to 4. lua_pcall(L, 2, 1, ...) then replaces those
        /// three with one result at 2, which is errFunc + 1.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.GameValue> SystemCollectionsGenericList_1DestinyGameGameValue(object list, int times) {
            // Holding luaEnvLock serializes all use of the single Lua state L across threads. A C#
            // lock is reentrant, so a Lua callback on the same thread that enters another bridge
            // method does not block itself.
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                // load_error_func pushes the handler referenced by errorFuncRef and returns its
                // stack index. It must come before the function and arguments so that lua_pcall
                // can name it as the handler lying beneath them.
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                // Pushes the target Lua function. It has to sit directly below its arguments,
                // which is why it is pushed after the handler and before any argument.
                LuaAPI.lua_getref(L, luaReference);
                // list is typed only as object, so PushAny chooses its Lua representation from the
                // runtime type of the value.
                translator.PushAny(L, list);
                // The push order here is the order in which the Lua function receives its
                // parameters: list first, times second.
                LuaAPI.xlua_pushinteger(L, times);
                
                // The argument count 2 must equal the number of values pushed after the function.
                // With a larger count lua_pcall would pick a lower slot, such as the handler, as
                // the callee.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                // A non-zero status means the Lua code raised an error. The stack height from
                // before the handler was pushed (errFunc - 1) is passed along with it.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The requested list type is passed to GetObject so the translator knows what to
                // build from the Lua value at errFunc + 1.
                System.Collections.Generic.List<Destiny.Game.GameValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.GameValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.GameValue>));
                // Setting the top to errFunc - 1 removes both the result and the handler,
                // returning the stack to its height on entry; in the trace above the top goes back
                // to 0. The result has already been converted, so dropping its slot loses nothing.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Calls the function with no arguments, so lua_pcall is given 0. The function sits at
        /// errFunc + 1 until the call replaces it with the result.
        /// </summary>
        public System.DateTime SystemDateTime() {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                // With 0 arguments and 1 result, the stack is the same height before and after a
                // successful call: the function's slot becomes the result's slot.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // DateTime is read through the translator's out-parameter Get, unlike the results
                // in the other methods here, which go through GetObject and a cast.
                System.DateTime __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// One object argument, pushed according to its runtime type, and one GameValue result,
        /// read back with GetObject and a cast.
        /// </summary>
        public Destiny.Game.GameValue DestinyGameGameValue(object useMojing) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, useMojing);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.GameValue __gen_ret = (Destiny.Game.GameValue)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.GameValue));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Has the same name and return type as the (object, int) overload; C# picks this one when
        /// the first argument is statically a Rarity. Rarity goes through translator.Push rather
        /// than PushAny, and rank is pushed as a Lua integer.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.GameValue> SystemCollectionsGenericList_1DestinyGameGameValue(Rarity rarity, int rank) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, rarity);
                LuaAPI.xlua_pushinteger(L, rank);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.GameValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.GameValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.GameValue>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Both arguments are objects. The Lua function receives them in push order: ability as its
        /// first parameter, heroSource as its second.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.MaterialItem> SystemCollectionsGenericList_1DestinyGameMaterialItem(object ability, object heroSource) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, ability);
                translator.PushAny(L, heroSource);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.MaterialItem> __gen_ret = (System.Collections.Generic.List<Destiny.Game.MaterialItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.MaterialItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Pushes five arguments: two objects, two integers, and buffRatio as a Lua float via
        /// lua_pushnumber. A fractional ratio such as 1.5 therefore arrives in Lua as 1.5.
        /// </summary>
        public int SystemInt32(object hero, object ability, int fromLevel, int toLevel, double buffRatio) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, hero);
                translator.PushAny(L, ability);
                LuaAPI.xlua_pushinteger(L, fromLevel);
                LuaAPI.xlua_pushinteger(L, toLevel);
                LuaAPI.lua_pushnumber(L, buffRatio);
                
                // The count 5 equals the five values pushed after the function.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is read as an integer from errFunc + 1, and this read must come
                // before lua_settop, because that call drops the slot.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Differs from the four-argument List&lt;Item&gt; overload in both count and order: here
        /// ability comes first, there hero comes first.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Item> SystemCollectionsGenericList_1DestinyGameItem(object ability, object hero) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, ability);
                translator.PushAny(L, hero);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Item> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Passes hero, ability and a level range. Nothing here checks that fromLevel is not
        /// greater than toLevel; both go to Lua unchanged as integers.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Item> SystemCollectionsGenericList_1DestinyGameItem(object hero, object ability, int fromLevel, int toLevel) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, hero);
                translator.PushAny(L, ability);
                LuaAPI.xlua_pushinteger(L, fromLevel);
                LuaAPI.xlua_pushinteger(L, toLevel);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Item> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Item>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Item>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Single-argument call that returns a list of KeyValueInt. The target type is named to
        /// GetObject, and the cast narrows the object it returns.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Framework.KeyValueInt> SystemCollectionsGenericList_1DestinyFrameworkKeyValueInt(object hero) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, hero);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Framework.KeyValueInt> __gen_ret = (System.Collections.Generic.List<Destiny.Framework.KeyValueInt>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Framework.KeyValueInt>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Unlike the int-returning overload, which takes the ability as an object, this one takes
        /// it as an integer id pushed with xlua_pushinteger. The result is a GameValue rather than
        /// an int.
        /// </summary>
        public Destiny.Game.GameValue DestinyGameGameValue(object hero, int abilityID, int fromLevel, int toLevel, double _buffRatio) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, hero);
                LuaAPI.xlua_pushinteger(L, abilityID);
                LuaAPI.xlua_pushinteger(L, fromLevel);
                LuaAPI.xlua_pushinteger(L, toLevel);
                LuaAPI.lua_pushnumber(L, _buffRatio);
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.GameValue __gen_ret = (Destiny.Game.GameValue)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.GameValue));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Only primitive values cross the boundary, so the translator is never fetched. The
        /// argument goes through xlua_pushinteger and the result comes back through lua_tonumber.
        /// </summary>
        public double SystemDouble(int refineLevel) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, refineLevel);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields 0 when the result is neither a number nor a string
                // convertible to one. A nil or missing return therefore surfaces as 0.0, not as an
                // exception.
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// No arguments and no translator; the function's single result is read back as an integer.
        /// </summary>
        public int SystemInt32() {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// The mode enum goes through translator.Push, while difficulty is pushed as a plain
        /// integer. The double result is read with lua_tonumber, which gives 0 for a non-numeric
        /// value.
        /// </summary>
        public double SystemDouble(Destiny.Game.MiJingMode mode, int difficulty) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, mode);
                LuaAPI.xlua_pushinteger(L, difficulty);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Takes the same arguments as the List&lt;GameValue&gt; method below that takes a type and
        /// an index. The two carry different names because C# cannot overload on return type alone.
        /// </summary>
        public int SystemInt32(Destiny.Game.TechnologyProductLineType type, int index) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, type);
                LuaAPI.xlua_pushinteger(L, index);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Pairs with the SystemInt32 overload above: the pushes are identical, but the result is
        /// converted to a list of GameValue.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.GameValue> SystemCollectionsGenericList_1DestinyGameGameValue(Destiny.Game.TechnologyProductLineType type, int index) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, type);
                LuaAPI.xlua_pushinteger(L, index);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.GameValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.GameValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.GameValue>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Pushes a Rarity alone, so the Lua function receives it as its first parameter. In
        /// SystemInt32(object, Rarity) it arrives second, after the object.
        /// </summary>
        public int SystemInt32(Rarity rarity) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, rarity);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// The argument is pushed without the translator, but the translator is still fetched
        /// because the GameValue result needs GetObject.
        /// </summary>
        public Destiny.Game.GameValue DestinyGameGameValue(int dailyTimes) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, dailyTimes);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.GameValue __gen_ret = (Destiny.Game.GameValue)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.GameValue));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Number in and number out: lua_pushnumber passes value as a Lua float and lua_tonumber
        /// reads the result back, so no translator is needed.
        /// </summary>
        public double SystemDouble(double value) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, value);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Three integers are pushed in parameter order, so the call count of 3 covers exactly
        /// openedTimes, times and floor.
        /// </summary>
        public int SystemInt32(int openedTimes, int times, int floor) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, openedTimes);
                LuaAPI.xlua_pushinteger(L, times);
                LuaAPI.xlua_pushinteger(L, floor);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// No arguments; the translator is fetched only to convert the result into a Calculation.
        /// </summary>
        public Destiny.Game.Calculation DestinyGameCalculation() {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.Calculation __gen_ret = (Destiny.Game.Calculation)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Calculation));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Returns nothing, so lua_pcall asks for 0 results. Both AttributeType values use the
        /// translator's dedicated PushDestinyGameAttributeType, not the general Push used for the
        /// other enums here.
        /// </summary>
        public void SystemVoid(object self, int basicRoleID, Destiny.Game.AttributeType type, Destiny.Game.AttributeType relatedType, double ratio) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, basicRoleID);
                translator.PushDestinyGameAttributeType(L, type);
                translator.PushDestinyGameAttributeType(L, relatedType);
                LuaAPI.lua_pushnumber(L, ratio);
                
                // With nresults set to 0, Lua leaves nothing above the handler after a successful
                // call, so the stack top equals errFunc at this point.
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Still needed even with no result, because it pops the error handler pushed at
                // entry. Without it, each call would leave one extra slot on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Takes the first three arguments of the void overload above, without relatedType and
        /// ratio, and returns the list built from the Lua result.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.RelatedAttributeValue> SystemCollectionsGenericList_1DestinyGameRelatedAttributeValue(object self, int basicRoleID, Destiny.Game.AttributeType type) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, basicRoleID);
                translator.PushDestinyGameAttributeType(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.RelatedAttributeValue> __gen_ret = (System.Collections.Generic.List<Destiny.Game.RelatedAttributeValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.RelatedAttributeValue>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// An object and an integer go in, and a Lua number comes out via lua_tonumber. A
        /// non-numeric result reads as 0.
        /// </summary>
        public double SystemDouble(object self, int starLevel) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, starLevel);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Pushes four values in order: self, level, the ExpType enum through translator.Push, then
        /// id. The count 4 in the call matches them.
        /// </summary>
        public int SystemInt32(object self, int level, Destiny.Game.ExpType expType, int id) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaAPI.xlua_pushinteger(L, level);
                translator.Push(L, expType);
                LuaAPI.xlua_pushinteger(L, id);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Pushes self first, then rarity through translator.Push; the Lua function sees them in
        /// that order.
        /// </summary>
        public int SystemInt32(object self, Rarity rarity) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, rarity);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// The requested Dictionary&lt;int, int&gt; type is passed to GetObject, so the translator
        /// builds the dictionary from whatever Lua value comes back at errFunc + 1.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> SystemCollectionsGenericDictionary_2SystemInt32SystemInt32(object self, Destiny.Game.ExpType expType) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, expType);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.Dictionary<int, int> __gen_ret = (System.Collections.Generic.Dictionary<int, int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<int, int>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// Void call with three arguments. AttributeType goes through the dedicated pusher and
        /// score as an integer, and no result is requested.
        /// </summary>
        public void SystemVoid(object self, Destiny.Game.AttributeType type, int score) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushDestinyGameAttributeType(L, type);
                LuaAPI.xlua_pushinteger(L, score);
                
                // 3 arguments and 0 results, matching the three pushes above.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                
                
            }
        }
        
        /// <summary>
        /// Pushes the same first two values as the void overload above, but asks for one result and
        /// reads it as an integer.
        /// </summary>
        public int SystemInt32(object self, Destiny.Game.AttributeType type) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushDestinyGameAttributeType(L, type);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        /// <summary>
        /// One object in, a MobSource out through GetObject. As in every method here, the stack is
        /// trimmed to errFunc - 1 only after the result has been converted.
        /// </summary>
        public Destiny.Game.MobSource DestinyGameMobSource(object self) {
            lock (luaEnv.luaEnvLock) {
                
                var L = luaEnv.L;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.MobSource __gen_ret = (Destiny.Game.MobSource)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.MobSource));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
                
            }
        }
        
        
    }
}
