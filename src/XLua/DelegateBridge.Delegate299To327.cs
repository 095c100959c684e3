/*
 * Each method calls the Lua function this bridge holds through luaReference as if it were a C#
 * delegate with the method's signature, and hands back the Lua result as a C# value. Every method
 * runs the same steps under luaEnv.luaEnvLock: push the error handler, push the function, push the
 * arguments in parameter order, run lua_pcall, turn a failure into an exception, read the single
 * result if there is one, then reset the stack. Methods that share a name are overloads told apart
 * only by their parameter types. The Lua stack and translator owned by luaEnv are the shared state
 * every method touches, and the namespace blocks below all reopen the same partial class.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// This overload takes an int in the middle slot and sends it with xlua_pushinteger. The
        /// double overload below sends the same position with lua_pushnumber instead.
        /// </summary>
        public bool SystemBoolean(object self, int rg, object mob)
        {
            // The Lua state and its stack belong to luaEnv, not to this bridge. Holding the lock
            // stops another thread from pushing or popping between these steps, which would shift
            // every index computed from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                // load_error_func pushes the error handler and returns its stack index. Example:
                // with 4 values already on the stack, the handler lands at 5, so errFunc is 5, the
                // function goes to 6, and the three arguments go to 7, 8 and 9.
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function this bridge stands for. It must sit directly above the
                // handler and below the arguments, because lua_pcall finds the function just
                // beneath the arguments it is told to take.
                LuaDLL.Lua.lua_getref(L, luaReference);
                // The push order must match the parameter order the Lua function expects. self
                // goes first, so a Lua function declared with a colon receives it as self.
                translator.PushAny(L, self);
                LuaDLL.Lua.xlua_pushinteger(L, rg);
                translator.PushAny(L, mob);
                
                // The call takes three arguments and returns one result. lua_pcall pops the
                // function and the arguments, and on success leaves exactly one value where the
                // function was, padding with nil if Lua returned nothing. Passing errFunc makes
                // the handler run on a Lua error.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                // Any nonzero status means failure. errFunc - 1 is the stack height before the
                // handler was pushed (4 in the example above), and the exception path is given
                // that height.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // In the example the result sits at 6, which is errFunc + 1. lua_toboolean gives
                // false for nil and false and true for every other value, so a Lua function that
                // returns nothing yields false here.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                // Drops the handler and the result in one step, restoring the height seen before
                // the call. The result must be read first, because settop discards it. Without
                // this line, every call would leave two extra slots on the stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the overload above, but rg is sent with lua_pushnumber, so Lua receives it
        /// as a float even when the value is whole.
        /// </summary>
        public bool SystemBoolean(object self, double rg, object mob)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, rg);
                translator.PushAny(L, mob);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a translated C# object rather than a primitive. The damage type goes through a
        /// dedicated pusher on the translator instead of PushAny.
        /// </summary>
        public Destiny.Game.BattleDamage DestinyGameBattleDamage(object self, Destiny.Game.DamageType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushDestinyGameDamageType(L, type);
                
                // Two arguments (self and type) and one result, so the result again lands at
                // errFunc + 1.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject reads the value at errFunc + 1 and converts it toward BattleDamage.
                // The explicit cast then requires the object to be of that type; any other type
                // makes the cast throw InvalidCastException.
                Destiny.Game.BattleDamage __gen_ret = (Destiny.Game.BattleDamage)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.BattleDamage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// In this single-argument form only self is pushed, so lua_pcall is told 1 argument. The
        /// result is read and released the same way.
        /// </summary>
        public Destiny.Game.BattleDamage DestinyGameBattleDamage(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.BattleDamage __gen_ret = (Destiny.Game.BattleDamage)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.BattleDamage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a double. The three arguments are pushed in the order self, damage type, damage.
        /// </summary>
        public double SystemDouble(object self, Destiny.Game.DamageType type, double damage)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushDestinyGameDamageType(L, type);
                LuaDLL.Lua.lua_pushnumber(L, damage);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber returns 0 when the value is neither a number nor a string
                // convertible to one, so a nil result from Lua becomes 0.0 rather than an error.
                double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument form of the double bridge, without the damage type. The index arithmetic is
        /// unchanged; only the count given to lua_pcall drops to 2.
        /// </summary>
        public double SystemDouble(object self, double damage)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, damage);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                double __gen_ret = LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes primitive arguments: a double goes through lua_pushnumber and a bool through
        /// lua_pushboolean, so they arrive as a Lua number and a Lua boolean.
        /// </summary>
        public Destiny.Game.BattleDamage DestinyGameBattleDamage(object self, double initHealHp, bool noCalAttack)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                LuaDLL.Lua.lua_pushnumber(L, initHealHp);
                LuaDLL.Lua.lua_pushboolean(L, noCalAttack);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.BattleDamage __gen_ret = (Destiny.Game.BattleDamage)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.BattleDamage));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void bridges ask lua_pcall for 0 results, so anything the Lua function returns is
        /// discarded and nothing remains above errFunc afterwards.
        /// </summary>
        public void SystemVoid(int townID, Destiny.Game.BattleItemType itemType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, townID);
                // The enum parameter uses the translator's typed Push instead of PushAny, since
                // its static type is known here.
                translator.Push(L, itemType);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With no result on the stack, this only removes the handler, returning the stack
                // to its height before load_error_func.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// townID goes as a Lua integer, unitTag through PushAny because its static type is object,
        /// and sendMsg as a boolean.
        /// </summary>
        public void SystemVoid(int townID, object unitTag, bool sendMsg)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, townID);
                translator.PushAny(L, unitTag);
                LuaDLL.Lua.lua_pushboolean(L, sendMsg);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// This boolean variant takes a list object and an item type. A nil return from Lua reads
        /// as false, as in the first overload.
        /// </summary>
        public bool SystemBoolean(object list, Destiny.Game.BattleItemType itemType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, list);
                translator.Push(L, itemType);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments, an integer followed by three booleans, are pushed in parameter order.
        /// All three booleans share a type, so swapping two of them here would silently swap their
        /// meaning on the Lua side.
        /// </summary>
        public void SystemVoid(int townID, bool found, bool sendmsg, bool returnToPos)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, townID);
                LuaDLL.Lua.lua_pushboolean(L, found);
                LuaDLL.Lua.lua_pushboolean(L, sendmsg);
                LuaDLL.Lua.lua_pushboolean(L, returnToPos);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One integer in, one DestinyData out. The result is converted with GetObject and cast, as
        /// in the BattleDamage bridges.
        /// </summary>
        public Destiny.Game.DestinyData DestinyGameDestinyData(int getIndex)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, getIndex);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.DestinyData __gen_ret = (Destiny.Game.DestinyData)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.DestinyData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two integers and an enum, with zero results. The order stoneID, addTurn, effectType is
        /// what the Lua side receives as its first, second and third parameters.
        /// </summary>
        public void SystemVoid(int stoneID, int addTurn, Destiny.Game.StoneEffectType effectType)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, stoneID);
                LuaDLL.Lua.xlua_pushinteger(L, addTurn);
                translator.Push(L, effectType);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Five arguments of mixed kinds, each pushed with the call that matches its static type:
        /// integers with xlua_pushinteger, the enum with Push, and object-typed values with
        /// PushAny.
        /// </summary>
        public void SystemVoid(int index, Destiny.Game.StoneEffectType type, object triggerMob, int stoneID, object otherMob)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, index);
                translator.Push(L, type);
                translator.PushAny(L, triggerMob);
                LuaDLL.Lua.xlua_pushinteger(L, stoneID);
                translator.PushAny(L, otherMob);
                
                // The count 5 must equal the number of values pushed after the function, because
                // lua_pcall looks for the function exactly that many slots below the top.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Every argument except the last goes through PushAny, so its Lua form depends on the
        /// object's runtime type rather than on the declared object type.
        /// </summary>
        public void SystemVoid(object self, object listAbility, object mob, object listAbilityID, bool checkStatus)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, listAbility);
                translator.PushAny(L, mob);
                translator.PushAny(L, listAbilityID);
                // The trailing bool is pushed as a Lua boolean, making five values above the
                // function to match the count passed to lua_pcall.
                LuaDLL.Lua.lua_pushboolean(L, checkStatus);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
    }
}
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// The result is read as a byte array with lua_tobytes rather than converted through the
        /// translator.
        /// </summary>
        public byte[] SystemByte_1_(object bundlePath)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                // bundlePath is typed object, so it is pushed with PushAny whatever its runtime
                // type.
                translator.PushAny(L, bundlePath);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The bytes are read before the reset below, which pops the Lua value they come
                // from.
                byte[] __gen_ret = LuaDLL.Lua.lua_tobytes(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Three object arguments in, an IEnumerator out. The Lua result is converted by GetObject
        /// and cast to System.Collections.IEnumerator, so the value Lua returns must translate to
        /// an object that implements it.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object beh, object updateSuccess, object updateFail)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, beh);
                translator.PushAny(L, updateSuccess);
                translator.PushAny(L, updateFail);
                
                // Three arguments and one result, so the returned value ends up at errFunc + 1 for
                // the conversion below.
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// GetObject is asked for the concrete List&lt;SpecialActivity&gt; type, and the cast
        /// requires the translated object to be exactly that kind of list.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.SpecialActivity> SystemCollectionsGenericList_1DestinyGameSpecialActivity(object specialActivityList)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, specialActivityList);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.SpecialActivity> __gen_ret = (System.Collections.Generic.List<Destiny.Game.SpecialActivity>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.SpecialActivity>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes the same argument as the previous bridge but requests the result as
        /// List&lt;int&gt;. The two methods differ in name and return type, so they are not
        /// overloads of one another.
        /// </summary>
        public System.Collections.Generic.List<int> SystemCollectionsGenericList_1SystemInt32(object specialActivityList)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, specialActivityList);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<int> __gen_ret = (System.Collections.Generic.List<int>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<int>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The enum argument is pushed with Push, and the result is read with lua_toboolean, so nil
        /// or false from Lua gives false.
        /// </summary>
        public bool SystemBoolean(Destiny.Game.SpecialActivityType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, type);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This overload takes an int id instead of the enum. C# chooses between the two by the
        /// static type of the argument, so an enum value selects the form above.
        /// </summary>
        public bool SystemBoolean(int specialActivityID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, specialActivityID);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One enum in, one SpecialActivity out, converted through GetObject and cast.
        /// </summary>
        public Destiny.Game.SpecialActivity DestinyGameSpecialActivity(Destiny.Game.SpecialActivityType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, type);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.SpecialActivity __gen_ret = (Destiny.Game.SpecialActivity)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SpecialActivity));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// First of three overloads with this name, all returning a
        /// List&lt;SpecialActivityGroup_UI&gt;. This one takes the enum, pushed with Push.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI(Destiny.Game.SpecialActivityType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, type);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __gen_ret = (System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This overload takes an int id pushed as a Lua integer. Otherwise it matches the enum
        /// form.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI(int specialdID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                LuaDLL.Lua.xlua_pushinteger(L, specialdID);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __gen_ret = (System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// listActivity goes through PushAny and week as a Lua integer. Two arguments and one
        /// result.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.Activity_UI> SystemCollectionsGenericList_1DestinyGameActivity_UI(object listActivity, int week)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, listActivity);
                LuaDLL.Lua.xlua_pushinteger(L, week);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.Activity_UI> __gen_ret = (System.Collections.Generic.List<Destiny.Game.Activity_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.Activity_UI>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The third overload takes an object, a bool and an object, pushed in that order as two
        /// translated values around a Lua boolean.
        /// </summary>
        public System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> SystemCollectionsGenericList_1DestinyGameSpecialActivityGroup_UI(object source, bool needSort, object activity)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, source);
                LuaDLL.Lua.lua_pushboolean(L, needSort);
                translator.PushAny(L, activity);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI> __gen_ret = (System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Destiny.Game.SpecialActivityGroup_UI>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Guid is a struct, so it is read with translator.Get into an out variable rather than
        /// with GetObject and a cast.
        /// </summary>
        public System.Guid SystemGuid(object source)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, source);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Get writes the value at errFunc + 1 into __gen_ret. This must happen before the
                // stack is reset on the next line.
                System.Guid __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Guid argument goes in through translator.Push and the two ints as Lua integers, and
        /// one int comes back.
        /// </summary>
        public int SystemInt32(System.Guid specialActUniqueID, int rewardID, int group)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.Push(L, specialActUniqueID);
                LuaDLL.Lua.xlua_pushinteger(L, rewardID);
                LuaDLL.Lua.xlua_pushinteger(L, group);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // xlua_tointeger reads the single result at errFunc + 1 as an int.
                int __gen_ret = LuaDLL.Lua.xlua_tointeger(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a list object and an integer id and returns a SpecialActivity through GetObject
        /// and a cast.
        /// </summary>
        public Destiny.Game.SpecialActivity DestinyGameSpecialActivity(object listActivity, int spActivityID)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.L;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(L, luaReference);
                translator.PushAny(L, listActivity);
                LuaDLL.Lua.xlua_pushinteger(L, spActivityID);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.SpecialActivity __gen_ret = (Destiny.Game.SpecialActivity)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.SpecialActivity));
                // Removes the handler and the result, leaving the stack at the height it had
                // before this call, as every method here does before returning.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
