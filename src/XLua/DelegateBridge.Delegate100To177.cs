/*
 * Further partial DelegateBridge methods, each with a fixed call signature, that call the Lua
 * function in luaReference and return its converted result. The stack walk is the same in every
 * method. With 4 values on entry, load_error_func puts the handler at 5 (errFunc), the function
 * goes to 6 and the arguments to 7 onward. lua_pcall then replaces the function and arguments with
 * the requested results starting at 6, and lua_settop(4) drops the handler and results. Plain ints
 * and bools use the raw LuaAPI pushers, untyped values go through PushAny, and WindowType,
 * TowerRoomType, struct and similar typed values go through translator.Push. Object results come
 * back through translator.GetObject and a C# cast.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge
    {
        /// <summary>
        /// Takes no arguments and requests one result, which GetObject converts toward
        /// List&lt;WindowBase&gt;.
        /// </summary>
        public System.Collections.Generic.List<WindowBase> SystemCollectionsGenericList_1WindowBase()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                // errFunc is the index where the handler now sits; every later stack index in the
                // method is computed from it.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the referenced Lua function directly above the handler, at errFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
                // 0 arguments and 1 result. Because the result count is fixed, nil is left at
                // errFunc + 1 even when the Lua function returns nothing.
                int error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                // A nonzero status means the Lua function raised an error. The handler's output
                // then occupies errFunc + 1, so the status must be checked before any result is
                // read.
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<WindowBase> result = (System.Collections.Generic.List<WindowBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<WindowBase>));
                // Removes the handler and the result together, leaving the stack exactly as it was
                // on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Zero-argument call whose single result is cast to Dictionary&lt;WindowType,
        /// WindowBase&gt;. The cast checks the full generic type, so a dictionary with other key or
        /// value types throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.Dictionary<WindowType, WindowBase> SystemCollectionsGenericDictionary_2WindowTypeWindowBase()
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
                System.Collections.Generic.Dictionary<WindowType, WindowBase> result = (System.Collections.Generic.Dictionary<WindowType, WindowBase>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<WindowType, WindowBase>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Fetches a UnityEngine.Transform from a zero-argument Lua call. C# lock is reentrant, so
        /// a callback on the same thread that takes luaEnvLock again does not block.
        /// </summary>
        public UnityEngine.Transform UnityEngineTransform()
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
                UnityEngine.Transform result = (UnityEngine.Transform)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Transform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns List&lt;FixedMessage&gt; from a zero-argument call. The cast checks the whole
        /// generic type, so a list of any other element type throws.
        /// </summary>
        public System.Collections.Generic.List<FixedMessage> SystemCollectionsGenericList_1FixedMessage()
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
                System.Collections.Generic.List<FixedMessage> result = (System.Collections.Generic.List<FixedMessage>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<FixedMessage>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Lua returns a value that GetObject turns into System.Action&lt;TowerRoomType&gt;. This
        /// method only retrieves that delegate and does not invoke it.
        /// </summary>
        public System.Action<TowerRoomType> SystemAction_1TowerRoomType()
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
                System.Action<TowerRoomType> result = (System.Action<TowerRoomType>)translator.GetObject(L, errFunc + 1, typeof(System.Action<TowerRoomType>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The Vector3 argument and the Vector3 result both pass through typed translator methods,
        /// so no object cast is involved. The argument count of 1 matches the single Push.
        /// </summary>
        public UnityEngine.Vector3 UnityEngineVector3(UnityEngine.Vector3 p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Typed Push keeps the value as a Vector3 instead of passing it to PushAny as an
                // object.
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Get reads the value at errFunc + 1 into the out variable while it is still on
                // the stack, before the reset below.
                translator.Get(L, errFunc + 1, out UnityEngine.Vector3 result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Any value is passed as the one argument through PushAny. Among the overloads named
        /// WindowBase, C# picks this one for arguments whose static type is not WindowType.
        /// </summary>
        public WindowBase WindowBase(object p0)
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
                WindowBase result = (WindowBase)translator.GetObject(L, errFunc + 1, typeof(WindowBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same result handling as the object overload, but the WindowType argument goes through
        /// translator.Push instead of PushAny. The cast accepts WindowBase or a subclass.
        /// </summary>
        public WindowBase WindowBase(WindowType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                WindowBase result = (WindowBase)translator.GetObject(L, errFunc + 1, typeof(WindowBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Parameterless WindowBase overload. lua_pcall is told there are 0 arguments, so only the
        /// function sits above the handler when it runs.
        /// </summary>
        public WindowBase WindowBase()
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
                WindowBase result = (WindowBase)translator.GetObject(L, errFunc + 1, typeof(WindowBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls Lua with one integer argument and casts the single result to NGUIRoot.
        /// </summary>
        public NGUIRoot NGUIRoot(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // xlua_pushinteger puts p0 on the stack as a Lua integer, not through the
                // translator.
                LuaAPI.xlua_pushinteger(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                NGUIRoot result = (NGUIRoot)translator.GetObject(L, errFunc + 1, typeof(NGUIRoot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Zero-argument call returning GamerInfoContent. If Lua raises an error, lua_pcall runs
        /// the handler at errFunc, and the nonzero status sends control to ThrowExceptionFromError
        /// instead of the result read.
        /// </summary>
        public GamerInfoContent GamerInfoContent()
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
                GamerInfoContent result = (GamerInfoContent)translator.GetObject(L, errFunc + 1, typeof(GamerInfoContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// SystemButtonContent declares no members, so the object returned here carries only its
        /// identity after the cast checks its type.
        /// </summary>
        public SystemButtonContent SystemButtonContent()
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
                SystemButtonContent result = (SystemButtonContent)translator.GetObject(L, errFunc + 1, typeof(SystemButtonContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Zero-argument call cast to GamerChatContent. lua_settop runs only after GetObject,
        /// because the value at errFunc + 1 must still be on the stack when it is converted.
        /// </summary>
        public GamerChatContent GamerChatContent()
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
                GamerChatContent result = (GamerChatContent)translator.GetObject(L, errFunc + 1, typeof(GamerChatContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// WindowRoot declares no members, so this call yields only a reference the translator
        /// produced from the Lua result.
        /// </summary>
        public WindowRoot WindowRoot()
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
                WindowRoot result = (WindowRoot)translator.GetObject(L, errFunc + 1, typeof(WindowRoot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Requests exactly one result. If the Lua function returns two values, lua_pcall discards
        /// the second, and only the first reaches the cast to FightBeginPrompt.
        /// </summary>
        public FightBeginPrompt FightBeginPrompt()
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
                FightBeginPrompt result = (FightBeginPrompt)translator.GetObject(L, errFunc + 1, typeof(FightBeginPrompt));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns a LoadingPanel from Lua. The local translator is read from luaEnv before the
        /// call and used only for the GetObject conversion afterwards.
        /// </summary>
        public LoadingPanel LoadingPanel()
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
                LoadingPanel result = (LoadingPanel)translator.GetObject(L, errFunc + 1, typeof(LoadingPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-object counterpart of the List&lt;FixedMessage&gt; method above, with the same
        /// zero-argument stack handling and a cast to FixedMessage.
        /// </summary>
        public FixedMessage FixedMessage()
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
                FixedMessage result = (FixedMessage)translator.GetObject(L, errFunc + 1, typeof(FixedMessage));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// ScrollMessage has no members here; this zero-argument call casts its Lua result to that
        /// type.
        /// </summary>
        public ScrollMessage ScrollMessage()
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
                ScrollMessage result = (ScrollMessage)translator.GetObject(L, errFunc + 1, typeof(ScrollMessage));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The lock covers the whole sequence from load_error_func to lua_settop, so no other
        /// thread can push onto the shared Lua state between setup and the result read.
        /// </summary>
        public BuyGoldContent BuyGoldContent()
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
                BuyGoldContent result = (BuyGoldContent)translator.GetObject(L, errFunc + 1, typeof(BuyGoldContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns DescContent from a zero-argument call. On failure, errFunc + 1 holds the error
        /// value rather than a result, which is why the status check comes first.
        /// </summary>
        public DescContent DescContent()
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
                DescContent result = (DescContent)translator.GetObject(L, errFunc + 1, typeof(DescContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns GuildDonateContent. Each call fetches the function again through lua_getref, so
        /// the function luaReference points at is looked up on every call.
        /// </summary>
        public GuildDonateContent GuildDonateContent()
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
                GuildDonateContent result = (GuildDonateContent)translator.GetObject(L, errFunc + 1, typeof(GuildDonateContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call that sends p0 through PushAny and casts the result to
        /// SocialGamerDetailContent, a class with no members in this program.
        /// </summary>
        public SocialGamerDetailContent SocialGamerDetailContent(object p0)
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
                SocialGamerDetailContent result = (SocialGamerDetailContent)translator.GetObject(L, errFunc + 1, typeof(SocialGamerDetailContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// No arguments are pushed, so the argument count of 0 in lua_pcall must stay in step with
        /// this empty push section if a parameter is added.
        /// </summary>
        public MaterialFromListContent MaterialFromListContent()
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
                MaterialFromListContent result = (MaterialFromListContent)translator.GetObject(L, errFunc + 1, typeof(MaterialFromListContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// SystemOpenContent has no members. This zero-argument call returns the instance the Lua
        /// function hands back, after the cast checks its type.
        /// </summary>
        public SystemOpenContent SystemOpenContent()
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
                SystemOpenContent result = (SystemOpenContent)translator.GetObject(L, errFunc + 1, typeof(SystemOpenContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns Chat from a zero-argument call. The lua_settop after the read removes both the
        /// converted result and the error handler in one step.
        /// </summary>
        public Chat Chat()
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
                Chat result = (Chat)translator.GetObject(L, errFunc + 1, typeof(Chat));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Zero-argument call cast to BattlePropertiesPanel. With 2 values on entry, the handler is
        /// at 3 and the function at 4; the result lands at 4, and lua_settop(2) restores the entry
        /// height.
        /// </summary>
        public BattlePropertiesPanel BattlePropertiesPanel()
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
                BattlePropertiesPanel result = (BattlePropertiesPanel)translator.GetObject(L, errFunc + 1, typeof(BattlePropertiesPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// TowerController has no members here; the call passes nothing to Lua and casts its one
        /// result.
        /// </summary>
        public TowerController TowerController()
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
                TowerController result = (TowerController)translator.GetObject(L, errFunc + 1, typeof(TowerController));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends two arguments in order: the TowerRoomType value, then p1. The count of 2 in
        /// lua_pcall covers both.
        /// </summary>
        public BuildUIBase BuildUIBase(TowerRoomType p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // This push must stay before the p1 push; swapping them would swap the parameters
                // the Lua function receives.
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BuildUIBase result = (BuildUIBase)translator.GetObject(L, errFunc + 1, typeof(BuildUIBase));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One argument through PushAny and one result cast to MijingPickCardOutContent; the
        /// argument count of 1 matches the single push.
        /// </summary>
        public MijingPickCardOutContent MijingPickCardOutContent(object p0)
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
                MijingPickCardOutContent result = (MijingPickCardOutContent)translator.GetObject(L, errFunc + 1, typeof(MijingPickCardOutContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single argument through PushAny. Because the parameter is typed object, a value type
        /// passed as p0 is boxed at the call site.
        /// </summary>
        public GainNewWikiColletionContent GainNewWikiColletionContent(object p0)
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
                GainNewWikiColletionContent result = (GainNewWikiColletionContent)translator.GetObject(L, errFunc + 1, typeof(GainNewWikiColletionContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call cast to GuildPointAccountContent. With 3 values on entry, the handler
        /// is at 4, the function at 5 and p0 at 6; the result replaces the function at 5.
        /// </summary>
        public GuildPointAccountContent GuildPointAccountContent(object p0)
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
                GuildPointAccountContent result = (GuildPointAccountContent)translator.GetObject(L, errFunc + 1, typeof(GuildPointAccountContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 through PushAny and casts one result to GamerUpContent. The error branch passes
        /// errFunc - 1, the entry stack height, to ThrowExceptionFromError.
        /// </summary>
        public GamerUpContent GamerUpContent(object p0)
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
                GamerUpContent result = (GamerUpContent)translator.GetObject(L, errFunc + 1, typeof(GamerUpContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning GainReward. It has the same shape as GainRewardList below
        /// but a different result type.
        /// </summary>
        public GainReward GainReward(object p0)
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
                GainReward result = (GainReward)translator.GetObject(L, errFunc + 1, typeof(GainReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// p0 goes through PushAny and p1 as a Lua boolean; lua_pcall is told there are 2 arguments
        /// to match.
        /// </summary>
        public FightingUp FightingUp(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // lua_pushboolean gives Lua a real boolean value, not an object wrapping the C#
                // bool.
                LuaAPI.lua_pushboolean(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FightingUp result = (FightingUp)translator.GetObject(L, errFunc + 1, typeof(FightingUp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single PushAny argument and single result cast to GainHeroInContent; all stack work
        /// happens while luaEnvLock is held.
        /// </summary>
        public GainHeroInContent GainHeroInContent(object p0)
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
                GainHeroInContent result = (GainHeroInContent)translator.GetObject(L, errFunc + 1, typeof(GainHeroInContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes p0 to Lua and casts the returned value to GainFashionContent: one argument in,
        /// one result out.
        /// </summary>
        public GainFashionContent GainFashionContent(object p0)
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
                GainFashionContent result = (GainFashionContent)translator.GetObject(L, errFunc + 1, typeof(GainFashionContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same one-in, one-out pattern, ending in a cast to GainMealContent. lua_pcall drops any
        /// Lua return values beyond the first.
        /// </summary>
        public GainMealContent GainMealContent(object p0)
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
                GainMealContent result = (GainMealContent)translator.GetObject(L, errFunc + 1, typeof(GainMealContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One PushAny argument. The first Lua return value, at errFunc + 1, is converted and cast
        /// to GainNewGodContent.
        /// </summary>
        public GainNewGodContent GainNewGodContent(object p0)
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
                GainNewGodContent result = (GainNewGodContent)translator.GetObject(L, errFunc + 1, typeof(GainNewGodContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls Lua with p0 and returns the result as DungeonOpenContent; the cast throws if the
        /// object is of another type.
        /// </summary>
        public DungeonOpenContent DungeonOpenContent(object p0)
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
                DungeonOpenContent result = (DungeonOpenContent)translator.GetObject(L, errFunc + 1, typeof(DungeonOpenContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call cast to PrestigeUpgrade. The function pushed by lua_getref sits
        /// directly above the handler, so errFunc stays below everything lua_pcall consumes.
        /// </summary>
        public PrestigeUpgrade PrestigeUpgrade(object p0)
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
                PrestigeUpgrade result = (PrestigeUpgrade)translator.GetObject(L, errFunc + 1, typeof(PrestigeUpgrade));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 through PushAny and casts the result to QuestCompleteContent. On the normal
        /// path, the stack ends at its entry height.
        /// </summary>
        public QuestCompleteContent QuestCompleteContent(object p0)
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
                QuestCompleteContent result = (QuestCompleteContent)translator.GetObject(L, errFunc + 1, typeof(QuestCompleteContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same single-argument call shape, ending in a cast to HeroStarUpContent. The value of p0
        /// is not inspected in C#.
        /// </summary>
        public HeroStarUpContent HeroStarUpContent(object p0)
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
                HeroStarUpContent result = (HeroStarUpContent)translator.GetObject(L, errFunc + 1, typeof(HeroStarUpContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One argument through PushAny, with the result cast to HeroAwakenUpContent. Nothing is
        /// cached between calls; each call runs the full push, call and reset sequence.
        /// </summary>
        public HeroAwakenUpContent HeroAwakenUpContent(object p0)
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
                HeroAwakenUpContent result = (HeroAwakenUpContent)translator.GetObject(L, errFunc + 1, typeof(HeroAwakenUpContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// SmithyRufundPanel has no members in this program. The call sends p0 to Lua and casts the
        /// single result to that type.
        /// </summary>
        public SmithyRufundPanel SmithyRufundPanel(object p0)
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
                SmithyRufundPanel result = (SmithyRufundPanel)translator.GetObject(L, errFunc + 1, typeof(SmithyRufundPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 through PushAny and casts one result to ArenaHistoryRankContent. It throws on a
        /// Lua error or on a result of another type.
        /// </summary>
        public ArenaHistoryRankContent ArenaHistoryRankContent(object p0)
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
                ArenaHistoryRankContent result = (ArenaHistoryRankContent)translator.GetObject(L, errFunc + 1, typeof(ArenaHistoryRankContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends one argument and casts the result to GainRewardList, the list-named counterpart of
        /// GainReward above.
        /// </summary>
        public GainRewardList GainRewardList(object p0)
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
                GainRewardList result = (GainRewardList)translator.GetObject(L, errFunc + 1, typeof(GainRewardList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One-argument call returning QuestClearContent. With 0 values on entry, the handler is at
        /// 1 and p0 at 3; the result sits at 2 before lua_settop(0) empties the stack.
        /// </summary>
        public QuestClearContent QuestClearContent(object p0)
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
                QuestClearContent result = (QuestClearContent)translator.GetObject(L, errFunc + 1, typeof(QuestClearContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes p0 and returns the Lua result as HeroUpgradePrompt; the argument count of 1 must
        /// match the one PushAny.
        /// </summary>
        public HeroUpgradePrompt HeroUpgradePrompt(object p0)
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
                HeroUpgradePrompt result = (HeroUpgradePrompt)translator.GetObject(L, errFunc + 1, typeof(HeroUpgradePrompt));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Unlike the methods around it, this one takes no argument, so lua_pcall is given 0 and
        /// only the function lies above the handler.
        /// </summary>
        public LearnHigherTechnologyContent LearnHigherTechnologyContent()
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
                LearnHigherTechnologyContent result = (LearnHigherTechnologyContent)translator.GetObject(L, errFunc + 1, typeof(LearnHigherTechnologyContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One PushAny argument and one result cast to BindMobileOKContent. The exception path
        /// skips the lua_settop below and gives the entry height to ThrowExceptionFromError
        /// instead.
        /// </summary>
        public BindMobileOKContent BindMobileOKContent(object p0)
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
                BindMobileOKContent result = (BindMobileOKContent)translator.GetObject(L, errFunc + 1, typeof(BindMobileOKContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 to Lua and casts what comes back to GainExtraHeroContent.
        /// </summary>
        public GainExtraHeroContent GainExtraHeroContent(object p0)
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
                GainExtraHeroContent result = (GainExtraHeroContent)translator.GetObject(L, errFunc + 1, typeof(GainExtraHeroContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// One argument in and one result out, cast to LevelInvestmentOKContent while the result
        /// still sits at errFunc + 1.
        /// </summary>
        public LevelInvestmentOKContent LevelInvestmentOKContent(object p0)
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
                LevelInvestmentOKContent result = (LevelInvestmentOKContent)translator.GetObject(L, errFunc + 1, typeof(LevelInvestmentOKContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// SpecialShopBuyOkContent has no members here; the call passes p0 through PushAny and
        /// casts the result to that type.
        /// </summary>
        public SpecialShopBuyOkContent SpecialShopBuyOkContent(object p0)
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
                SpecialShopBuyOkContent result = (SpecialShopBuyOkContent)translator.GetObject(L, errFunc + 1, typeof(SpecialShopBuyOkContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes p0 as the only argument and casts the single Lua result to the memberless
        /// WorldQuestCompleteContent.
        /// </summary>
        public WorldQuestCompleteContent WorldQuestCompleteContent(object p0)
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
                WorldQuestCompleteContent result = (WorldQuestCompleteContent)translator.GetObject(L, errFunc + 1, typeof(WorldQuestCompleteContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls Lua with p0 and returns the first result as GainNewBuffContent; a second Lua
        /// return value would be discarded.
        /// </summary>
        public GainNewBuffContent GainNewBuffContent(object p0)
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
                GainNewBuffContent result = (GainNewBuffContent)translator.GetObject(L, errFunc + 1, typeof(GainNewBuffContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single PushAny argument and a single converted result of type GetOnlineRewardContent.
        /// </summary>
        public GetOnlineRewardContent GetOnlineRewardContent(object p0)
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
                GetOnlineRewardContent result = (GetOnlineRewardContent)translator.GetObject(L, errFunc + 1, typeof(GetOnlineRewardContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// VoidTestFailedContent declares no members. p0 goes to Lua, and the one result is cast to
        /// that type.
        /// </summary>
        public VoidTestFailedContent VoidTestFailedContent(object p0)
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
                VoidTestFailedContent result = (VoidTestFailedContent)translator.GetObject(L, errFunc + 1, typeof(VoidTestFailedContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same shape as the failed-content call above, but it casts to the memberless
        /// VoidTestExcellentContent.
        /// </summary>
        public VoidTestExcellentContent VoidTestExcellentContent(object p0)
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
                VoidTestExcellentContent result = (VoidTestExcellentContent)translator.GetObject(L, errFunc + 1, typeof(VoidTestExcellentContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 through PushAny and casts the returned value to EffectMessageContent.
        /// </summary>
        public EffectMessageContent EffectMessageContent(object p0)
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
                EffectMessageContent result = (EffectMessageContent)translator.GetObject(L, errFunc + 1, typeof(EffectMessageContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes the WindowType value, then the flag, then every element of p2. p2 must not be
        /// null, because its Length is read.
        /// </summary>
        public bool SystemBoolean(WindowType p0, bool p1, object[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                // Elements are pushed in array order, so p2[0] becomes the third Lua argument.
                for (int i = 0; i < p2.Length; i++)
                    translator.PushAny(L, p2[i]);
                // For p2 of length 3, the count is 2 + 3 = 5.
                int error = LuaAPI.lua_pcall(L, 2 + p2.Length, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_toboolean gives false only for nil and false, so a Lua return of 0 or an
                // empty string still reads as true.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Converts the Lua result to System.Collections.IEnumerator without iterating it. p1 must
        /// not be null.
        /// </summary>
        public System.Collections.IEnumerator SystemCollectionsIEnumerator(object p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // p0 goes first, then each element of p1 in order, so p1[0] is the second Lua
                // argument.
                for (int i = 0; i < p1.Length; i++)
                    translator.PushAny(L, p1[i]);
                // For p1 of length 2, this passes 1 + 2 = 3 arguments.
                int error = LuaAPI.lua_pcall(L, 1 + p1.Length, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.IEnumerator result = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends four arguments: the WindowType value through typed Push, then three flags through
        /// lua_pushboolean in parameter order. A result count of 0 discards any Lua return values.
        /// </summary>
        public void SystemVoid(WindowType p0, bool p1, bool p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends two arguments, the WindowType value then the flag. Nothing is read back, so after
        /// a successful call only lua_settop remains.
        /// </summary>
        public void SystemVoid(WindowType p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Pushes the flag as a Lua boolean and calls with one argument and no results.
        /// </summary>
        public void SystemVoid(bool p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushboolean(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Single typed Push of the WindowType value. The void overloads here differ only in what
        /// they push and in the counts given to lua_pcall.
        /// </summary>
        public void SystemVoid(WindowType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same pushes as the bool-returning variant above, but it requests 0 results. p2 must not
        /// be null.
        /// </summary>
        public void SystemVoid(WindowType p0, bool p1, object[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                // Each element follows the flag in array order.
                for (int i = 0; i < p2.Length; i++)
                    translator.PushAny(L, p2[i]);
                // When p2 is empty, Lua gets exactly 2 arguments.
                int error = LuaAPI.lua_pcall(L, 2 + p2.Length, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends the WindowType value and reads back one value as a boolean.
        /// </summary>
        public bool SystemBoolean(WindowType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // A Lua function that returns nothing leaves nil at errFunc + 1, so this reads
                // false.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes p0 as a Lua integer, then the Destiny.Game.SecretLandType value, for two
        /// arguments and no results.
        /// </summary>
        public void SystemVoid(int p0, Destiny.Game.SecretLandType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                // The second argument goes through typed Push, since it is not a plain int or
                // bool.
                translator.Push(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends the WindowType value and returns the single result as a C# string.
        /// </summary>
        public string SystemString(WindowType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is read while the value is still at errFunc + 1; the lua_settop that
                // follows pops it.
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Zero-argument call whose result is cast to UnityEngine.GameObject, following the same
        /// path as UnityEngineTransform above.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject()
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
                UnityEngine.GameObject result = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends p0 through PushAny and p1 as a Lua boolean, and reads one value back as a bool.
        /// </summary>
        public bool SystemBoolean(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Any returned value other than nil or false comes back as true.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends three arguments, two through PushAny and a boolean last, with a count of 3. The
        /// result is read with lua_toboolean, as in the other bool-returning calls.
        /// </summary>
        public bool SystemBoolean(object p0, object p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Mixes push kinds in parameter order, with four arguments and no results.
        /// </summary>
        public void SystemVoid(object p0, Destiny.Game.RedirectionType p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The Destiny.Game.RedirectionType value uses typed Push between the two PushAny
                // arguments.
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends p0 followed by every element of p1 and keeps no results. p1 must not be null.
        /// </summary>
        public void SystemVoid(object p0, object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // Elements follow p0 in array order.
                for (int i = 0; i < p1.Length; i++)
                    translator.PushAny(L, p1[i]);
                // For p1 of length 2, this passes 3 arguments.
                int error = LuaAPI.lua_pcall(L, 1 + p1.Length, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Uses typed Push for the TowerRoomType value and xlua_pushinteger for p1. It sends two
        /// arguments and discards whatever Lua returns.
        /// </summary>
        public void SystemVoid(TowerRoomType p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends the TowerRoomType value and converts the one result with lua_toboolean, so any
        /// value other than nil or false comes back as true.
        /// </summary>
        public bool SystemBoolean(TowerRoomType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Sends three PushAny arguments followed by the DepositType value, telling lua_pcall there
        /// are 4 arguments and 0 results.
        /// </summary>
        public void SystemVoid(object p0, object p1, object p2, DepositType p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // The DepositType value goes through typed Push, unlike the three untyped
                // arguments before it.
                translator.Push(L, p3);
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Sends p0 through PushAny, the WindowType value through typed Push and the flag through
        /// lua_pushboolean: three arguments, with no results kept.
        /// </summary>
        public void SystemVoid(object p0, WindowType p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                int error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
