/*
 * Lets C# code call one Lua function, held by reference, through typed methods that differ only in
 * parameters and result type. Each method takes the Lua environment's lock and pushes an error
 * handler, then the referenced function, then its arguments in declared order. It runs the
 * function in protected mode, turns any Lua error into a C# exception, and converts the single
 * result, if there is one, to the C# return type. Before releasing the lock it trims the stack
 * back to its height before the call. All methods use the inherited luaEnv (lock, state pointer L,
 * translator), errorFuncRef and luaReference, so every call on one environment goes through the
 * same lock and the same Lua stack.
 */
namespace XLua
{
    public partial class DelegateBridge : XLua.DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with one AttributeType and reads its single result as
        /// an int. Lua's integer conversion gives 0 when the result is not a number or a numeric
        /// string, so a nil result comes back as 0 rather than an error.
        /// </summary>
        public int SystemInt32(Destiny.Game.AttributeType type)
        {
            // Every bridge on the same environment locks this one object, so only one thread
            // drives the Lua state at a time. Monitor lets the thread that holds the lock enter
            // again, so a Lua callback that calls another bridge on that thread does not deadlock.
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            // The try starts only after Enter has succeeded, so the finally's Exit runs only when
            // this thread actually holds the lock.
            try {
                System.IntPtr __gen_L = luaEnv.L;
                // load_error_func pushes the error handler stored under errorFuncRef and returns
                // its stack index. All later positions are relative to it. For example, if three
                // values are already on the stack, the handler lands at 4, so errFunc is 4, the
                // Lua function is at 5 and the argument at 6.
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                // Pushes the function stored under luaReference directly above the handler, at
                // errFunc + 1. That is where lua_pcall expects it, below its arguments.
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                // Both AttributeType overloads use the translator's type-specific push for this
                // enum, where the other enum overloads use the generic Push.
                __gen_translator.PushDestinyGameAttributeType(__gen_L, type);
                
                // One argument and one expected result. On success lua_pcall pops the function and
                // the argument and leaves exactly one value at errFunc + 1: extra Lua return
                // values are dropped and a missing one becomes nil. The handler at errFunc stays
                // put.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                // A nonzero status means the Lua side raised an error that went through the
                // handler. ThrowExceptionFromError gets errFunc - 1, the stack height before the
                // handler was pushed (3 in the earlier example), and raises the error as a C#
                // exception, so the result conversion below is skipped.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Reading a value does not pop it. The result stays at errFunc + 1 until the
                // settop below.
                int __gen_ret = XLua.LuaDLL.Lua.xlua_tointeger(__gen_L, errFunc + 1);
                
                // Cuts the stack back to its height before the call, removing both the handler and
                // the result. With errFunc 4 the top returns to 3. Without this, each call would
                // leave two values behind, and stale entries would pile up on the shared state.
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                // Runs on success and on every exception, including a Lua error rethrown above, so
                // the environment lock is never left held.
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Sends a Gender through the translator's generic Push and reads the result with
        /// lua_tostring. A number result becomes its text form, for example 5 gives "5". A result
        /// that is neither a string nor a number, such as nil or a table, yields null.
        /// </summary>
        public string SystemString(Destiny.Framework.Gender gender)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                // The generic Push chooses the Lua form for the enum value, unlike the dedicated
                // AttributeType push used in the int-returning overload.
                __gen_translator.Push(__gen_L, gender);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // lua_tostring may turn a numeric result into a string in place on the stack. That
                // is harmless, because the settop below discards the slot anyway.
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Same call shape as the Gender overload, one enum argument and a string result, but for a
        /// BasicRoleType.
        /// </summary>
        public string SystemString(Destiny.Game.BasicRoleType roleType)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, roleType);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes a Rarity and converts the Lua result into a UnityEngine.Color struct with the
        /// translator rather than a raw LuaDLL read, since Color is not a Lua primitive.
        /// </summary>
        public UnityEngine.Color UnityEngineColor(Rarity rarity)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, rarity);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Declared without a value because Get fills it through the out parameter from the
                // value at errFunc + 1.
                UnityEngine.Color __gen_ret;
                // The conversion must happen before settop, because the result slot at errFunc + 1
                // stops existing once the stack is trimmed.
                __gen_translator.Get(__gen_L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Four arguments, pushed in declared order, so the Lua function receives difficulty first
        /// and mode last. The two ints go in as Lua integers, mSource through PushAny and mode
        /// through the generic enum Push.
        /// </summary>
        public string SystemString(int difficulty, object mSource, int level, Destiny.Game.MiJingMode mode)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, difficulty);
                // PushAny takes the value as object, so its Lua form follows the translator's
                // handling of whatever runtime type mSource has.
                __gen_translator.PushAny(__gen_L, mSource);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, level);
                __gen_translator.Push(__gen_L, mode);
                
                // With four arguments the handler sits at errFunc, the function at errFunc + 1 and
                // the arguments at errFunc + 2 through errFunc + 5. After the call the single
                // result takes the function's old slot, errFunc + 1, so the read index is the same
                // as for one-argument calls.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Sends a BattleStatusType with the generic Push and returns the Lua result as a string,
        /// or null when the result is neither a string nor a number.
        /// </summary>
        public string SystemString(Destiny.Game.BattleStatusType type)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, type);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Same one-argument string pattern for a BattlePropertyRelationshipEnum value.
        /// </summary>
        public string SystemString(Destiny.Game.BattlePropertyRelationshipEnum propertyRelationship)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, propertyRelationship);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Two arguments: the int first as a Lua integer, then the FacadeCategoryEnum through the
        /// generic Push. lua_pcall is told 2 so both are passed.
        /// </summary>
        public string SystemString(int type, FacadeCategoryEnum category)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, type);
                __gen_translator.Push(__gen_L, category);
                
                // The argument count must match the number of values pushed above. Too small a
                // count would make lua_pcall take a pushed argument as the function.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes five values of any type and expects nothing back. Each value goes through PushAny
        /// in declared order, so Lua sees atlas as the first parameter and sprites as the fifth.
        /// </summary>
        public void SystemVoid(object atlas, object spriteNamePre, object strNumber, object parent, object sprites)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, atlas);
                __gen_translator.PushAny(__gen_L, spriteNamePre);
                __gen_translator.PushAny(__gen_L, strNumber);
                __gen_translator.PushAny(__gen_L, parent);
                __gen_translator.PushAny(__gen_L, sprites);
                
                // Zero results are requested, so any values the Lua function returns are discarded
                // and only the handler is left above the original top.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                // With no result slot, this settop only removes the handler at errFunc.
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        public string SystemString(Destiny.Game.StoneEffectType type)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, type);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Every argument is an int pushed straight with xlua_pushinteger, so this overload never
        /// fetches the translator. The result is read as a string, or null for a non-string,
        /// non-number result.
        /// </summary>
        public string SystemString(int mobid, int imgType, int imgID, int loopCount)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, mobid);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, imgType);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, imgID);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, loopCount);
                
                // Four integer arguments, for example mobid 10, imgType 1, imgID 3 and loopCount
                // 0, arrive in Lua in that order as plain integers.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Pushes a C# bool as a Lua boolean and needs no translator. The result is returned as a
        /// string, or null when it is neither a string nor a number.
        /// </summary>
        public string SystemString(bool isOn)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, isOn);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Same bool argument as the string overload above, but the result is a Color, so the
        /// translator is fetched only to convert the result.
        /// </summary>
        public UnityEngine.Color UnityEngineColor(bool isOn)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, isOn);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Color __gen_ret;
                // The Color is built from the stack value before the stack is trimmed.
                __gen_translator.Get(__gen_L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Three arguments of mixed kinds: description through PushAny, level as a Lua integer and
        /// ignoreBasic as a Lua boolean. The string result is null if Lua returns something that is
        /// neither a string nor a number.
        /// </summary>
        public string SystemString(object description, int level, bool ignoreBasic)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, description);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, level);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, ignoreBasic);
                
                // Three pushed values, so nargs is 3; the result again lands at errFunc + 1.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Five arguments, description, level, maxLevel, setDefaultColor and setGreenColor, in that
        /// order. The two int arguments go in as Lua integers and the three object arguments
        /// through PushAny.
        /// </summary>
        public string SystemString(object description, int level, int maxLevel, object setDefaultColor, object setGreenColor)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, description);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, level);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, maxLevel);
                __gen_translator.PushAny(__gen_L, setDefaultColor);
                __gen_translator.PushAny(__gen_L, setGreenColor);
                
                // Five pushed values match nargs 5. The one result then sits at errFunc + 1, as in
                // every other overload.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Takes no arguments. Only the function sits above the handler, and the Lua result is
        /// converted into a UnityEngine.Vector2 through the translator.
        /// </summary>
        public UnityEngine.Vector2 UnityEngineVector2()
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                
                // With zero arguments lua_pcall pops just the function at errFunc + 1 and puts the
                // result in its place.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Vector2 __gen_ret;
                __gen_translator.Get(__gen_L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes one object and two booleans and expects no return value. go goes through PushAny
        /// and the flags as Lua booleans, in declared order.
        /// </summary>
        public void SystemVoid(object go, bool isEnable, bool setCollider)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, go);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, isEnable);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, setCollider);
                
                // nresults 0 leaves nothing to read; the settop below only pops the handler.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Calls the function with no arguments and converts its one result into a Color through
        /// the translator.
        /// </summary>
        public UnityEngine.Color UnityEngineColor()
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Color __gen_ret;
                __gen_translator.Get(__gen_L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Sends a QuestRarity through the generic Push and returns the Lua result as a string, or
        /// null when it is neither a string nor a number.
        /// </summary>
        public string SystemString(Destiny.Game.QuestRarity rarity)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.Push(__gen_L, rarity);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Pushes mono through PushAny, then r, g, b and a as Lua integers, and converts the result
        /// into a Color. The C# side does no scaling, so values such as 255 arrive unchanged and
        /// any mapping to Color's range is left to the Lua function and the translator.
        /// </summary>
        public UnityEngine.Color UnityEngineColor(object mono, int r, int g, int b, int a)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, mono);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, r);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, g);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, b);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, a);
                
                // Five arguments: the object plus four integers.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Color __gen_ret;
                __gen_translator.Get(__gen_L, errFunc + 1, out __gen_ret);
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Returns a bool from an object and an int layer. lua_toboolean is false only for nil and
        /// false, so a Lua result of 0 or an empty string still comes back as true.
        /// </summary>
        public bool SystemBoolean(object trans, int layer)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, trans);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, layer);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // A function that returns nothing gives nil here, which reads as false.
                bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes go, an int layer and a bool flag, and expects no result, so nothing is read back
        /// before the handler is popped.
        /// </summary>
        public void SystemVoid(object go, int layer, bool includeUnactive)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, go);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, layer);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, includeUnactive);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Pushes the AttributeType with the dedicated translator push, then _value with
        /// lua_pushnumber so fractions survive, for example 0.25 arrives as 0.25. The result is
        /// read as a string.
        /// </summary>
        public string SystemString(Destiny.Game.AttributeType type, double _value)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushDestinyGameAttributeType(__gen_L, type);
                // lua_pushnumber keeps the double as a Lua float, unlike the xlua_pushinteger used
                // for int arguments elsewhere.
                XLua.LuaDLL.Lua.lua_pushnumber(__gen_L, _value);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// All three arguments are primitives pushed straight with LuaDLL calls, a number and two
        /// booleans, so no translator is needed. The result comes back as a string or null.
        /// </summary>
        public string SystemString(double value, bool showDecimal, bool showPercent)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.lua_pushnumber(__gen_L, value);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, showDecimal);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, showPercent);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes oldStr and endWith through PushAny with maxLength as a Lua integer between them,
        /// and returns the Lua result as a string. A non-string, non-number result gives null.
        /// </summary>
        public string SystemString(object oldStr, int maxLength, object endWith)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, oldStr);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, maxLength);
                __gen_translator.PushAny(__gen_L, endWith);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Returns a char. addedChar is pushed as its integer code through the implicit char-to-int
        /// conversion, for example 'A' goes in as 65, while text goes through PushAny and charIndex
        /// as an integer.
        /// </summary>
        public char SystemChar(object text, int charIndex, char addedChar)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, text);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, charIndex);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, addedChar);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Lua's integer result is narrowed to char. In the default unchecked context only
                // the low 16 bits are kept, so 65 gives 'A' and 65601 also gives 'A'. A non-number
                // result gives 0, the char '\0'.
                char __gen_ret = (char)XLua.LuaDLL.Lua.xlua_tointeger(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Sends one char as its integer code, for example 'a' as 97, and needs no translator. The
        /// result is read with Lua truthiness, so only nil or false give false.
        /// </summary>
        public bool SystemBoolean(char code)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, code);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes label and transTxt, then every element of args as its own separate Lua argument,
        /// and expects no result. A null args array throws a NullReferenceException at args.Length,
        /// and the finally still releases the lock.
        /// </summary>
        public void SystemVoid(object label, object transTxt, object[] args)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, label);
                __gen_translator.PushAny(__gen_L, transTxt);
                // Elements are pushed in array order after the two fixed arguments, so Lua
                // receives them as trailing positional parameters rather than as one table.
                int gen_idx = 0;
                for(gen_idx = 0; gen_idx < args.Length; gen_idx++)
                {
                    __gen_translator.PushAny(__gen_L, args[gen_idx]);
                }
                
                // The argument count grows with the array. Three elements give 2 + 3 = 5
                // arguments, and an empty array gives only the two fixed ones.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 2 + args.Length, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes str followed by each args element as separate Lua arguments and returns the
        /// result as a string. The string is null when Lua returns neither a string nor a number.
        /// </summary>
        public string SystemString(object str, object[] args)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, str);
                int gen_idx = 0;
                for(gen_idx = 0; gen_idx < args.Length; gen_idx++)
                {
                    __gen_translator.PushAny(__gen_L, args[gen_idx]);
                }
                
                // One fixed argument plus the array length. For example, two elements give nargs
                // 3, and the result still lands at errFunc + 1.
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 1 + args.Length, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Two object arguments, both pushed with PushAny in declared order. The result is read
        /// with lua_tostring, so it is null for a non-string, non-number value.
        /// </summary>
        public string SystemString(object content, object tran)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, content);
                __gen_translator.PushAny(__gen_L, tran);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                string __gen_ret = XLua.LuaDLL.Lua.lua_tostring(__gen_L, errFunc + 1);
                
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
        /// <summary>
        /// Passes gamer through PushAny, heroID as an integer and enableShadow as a boolean. The
        /// result is converted into a Hero through the translator's GetObject, asked for the Hero
        /// type.
        /// </summary>
        public Destiny.Game.Hero DestinyGameHero(object gamer, int heroID, bool enableShadow)
        {
            object __gen_rental_lock = luaEnv.luaEnvLock;
            System.Threading.Monitor.Enter(__gen_rental_lock);
            try {
                System.IntPtr __gen_L = luaEnv.L;
                int errFunc = XLua.LuaDLL.Lua.load_error_func(__gen_L, errorFuncRef);
                ObjectTranslator __gen_translator = luaEnv.translator;
                XLua.LuaDLL.Lua.lua_getref(__gen_L, luaReference);
                __gen_translator.PushAny(__gen_L, gamer);
                XLua.LuaDLL.Lua.xlua_pushinteger(__gen_L, heroID);
                XLua.LuaDLL.Lua.lua_pushboolean(__gen_L, enableShadow);
                
                int __gen_error = XLua.LuaDLL.Lua.lua_pcall(__gen_L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject returns object, so the explicit cast is needed to give the Hero return
                // type. The conversion happens before settop removes the result slot.
                Destiny.Game.Hero __gen_ret = (Destiny.Game.Hero)__gen_translator.GetObject(__gen_L, errFunc + 1, typeof(Destiny.Game.Hero));
                XLua.LuaDLL.Lua.lua_settop(__gen_L, errFunc - 1);
                return __gen_ret;
            } finally {
                System.Threading.Monitor.Exit(__gen_rental_lock);
            }
        }
		
    }
}
