/*
 * Lets C# code call a Lua function held by this bridge as if it were a typed delegate, with one
 * method per parameter and return signature. Each method follows the same sequence under the Lua
 * environment's lock. It pushes the error handler, pushes the referenced Lua function, pushes the
 * arguments, runs lua_pcall, converts any result back to C# and then resets the stack. The Lua
 * state L, the translator, luaReference and errorFuncRef are shared by every method, so each call
 * must leave the stack at the height it found it.
 */
using System;
using Destiny;
using Destiny.Core;
using Destiny.Core.Notify;
using Destiny.Game;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with self as its only argument and returns its single
        /// result as a VoidTestFirstRewardContent. The methods that follow repeat this stack
        /// sequence and differ only in how arguments are pushed and how the result is read.
        /// </summary>
        public VoidTestFirstRewardContent VoidTestFirstRewardContent(object self)
        {
            // The Lua stack is shared by every method here, and the indices computed below assume
            // nothing else pushes in between. That is why the whole push, call and pop runs under
            // the environment-wide lock.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                // Pushes the error handler and returns its stack index, which anchors every later
                // index. For example, with 3 slots already used, the handler lands at 4, the
                // function at 5 and self at 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // Pushes the Lua function this bridge refers to. lua_pcall expects the function
                // directly below its arguments, so it must be pushed before self.
                LuaAPI.lua_getref(L, luaReference);
                // PushAny chooses the Lua form from the runtime type of self, so any C# object can
                // be passed.
                translator.PushAny(L, self);
                // One argument and one result. On success Lua replaces the function and its
                // argument with the result at errFunc + 1, which is slot 5 in the example. The
                // handler at errFunc runs only if the Lua code raises an error.
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A non-zero status means the Lua code raised an error, and the call surfaces as a
                // C# exception. The level passed, errFunc - 1, is the same height the success path
                // restores (3 in the example).
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Converts the Lua value in the result slot to the requested C# type, then casts
                // it to the declared return type.
                VoidTestFirstRewardContent result = (VoidTestFirstRewardContent)translator.GetObject(L, errFunc + 1, typeof(VoidTestFirstRewardContent));
                // Drops both the result and the error handler, returning the stack to its height
                // before the call. The converted value is already held in C#, so nothing is lost
                // by popping it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same single-argument call as the method above, but the result is read back as a
        /// DepositGainContent.
        /// </summary>
        public DepositGainContent DepositGainContent(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                DepositGainContent result = (DepositGainContent)translator.GetObject(L, errFunc + 1, typeof(DepositGainContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self to the Lua function and converts its one result to an EquipPaybackPanel. The
        /// stack indices are the same as in the first method.
        /// </summary>
        public EquipPaybackPanel EquipPaybackPanel(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EquipPaybackPanel result = (EquipPaybackPanel)translator.GetObject(L, errFunc + 1, typeof(EquipPaybackPanel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-argument call whose Lua result is converted to a SweepConfirm before the stack is
        /// reset.
        /// </summary>
        public SweepConfirm SweepConfirm(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                SweepConfirm result = (SweepConfirm)translator.GetObject(L, errFunc + 1, typeof(SweepConfirm));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self and reads one AdventureQuestComplete result from errFunc + 1. Errors are
        /// raised before any conversion is tried.
        /// </summary>
        public AdventureQuestComplete AdventureQuestComplete(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AdventureQuestComplete result = (AdventureQuestComplete)translator.GetObject(L, errFunc + 1, typeof(AdventureQuestComplete));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-argument call returning a PackageFullNotifyContent. The push, call and pop order
        /// matches the first method.
        /// </summary>
        public PackageFullNotifyContent PackageFullNotifyContent(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                PackageFullNotifyContent result = (PackageFullNotifyContent)translator.GetObject(L, errFunc + 1, typeof(PackageFullNotifyContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self and returns the Lua result converted to a CopyChapterUnlockContent.
        /// </summary>
        public CopyChapterUnlockContent CopyChapterUnlockContent(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                CopyChapterUnlockContent result = (CopyChapterUnlockContent)translator.GetObject(L, errFunc + 1, typeof(CopyChapterUnlockContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Single-argument call whose result is read as a GainHeroIconContent.
        /// </summary>
        public GainHeroIconContent GainHeroIconContent(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GainHeroIconContent result = (GainHeroIconContent)translator.GetObject(L, errFunc + 1, typeof(GainHeroIconContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self and converts the one Lua result to a GainNewGodSkillContent.
        /// </summary>
        public GainNewGodSkillContent GainNewGodSkillContent(object self)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                GainNewGodSkillContent result = (GainNewGodSkillContent)translator.GetObject(L, errFunc + 1, typeof(GainNewGodSkillContent));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Takes an int instead of an object and returns a Destiny.Game.Hero. The translator is
        /// still fetched because the result needs a typed conversion.
        /// </summary>
        public Destiny.Game.Hero DestinyGameHero(int t)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // An int goes straight onto the stack as a Lua integer, so the translator is not
                // needed for this argument.
                LuaAPI.xlua_pushinteger(L, t);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.Hero result = (Destiny.Game.Hero)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.Hero));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Returns an EffectAnimatorType read through the translator's generic Get rather than
        /// through GetObject and a cast.
        /// </summary>
        public EffectAnimatorType EffectAnimatorType(object t)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, t);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                EffectAnimatorType result;
                // Get writes into an out variable instead of returning a boxed object, so no cast
                // is needed here.
                translator.Get<EffectAnimatorType>(L, errFunc + 1, out result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls the Lua function with a scene type, a window type and then every element of vars
        /// as separate trailing arguments. It expects no result.
        /// </summary>
        public void SystemVoid(SceneType sceneType, WindowType openingWindow, object[] vars)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Enum values are boxed to object and pushed through the translator's general
                // Push.
                translator.Push(L, (object)sceneType);
                translator.Push(L, (object)openingWindow);
                // vars is read through its Length, so it must be a non-null array. An empty array
                // passes only the two fixed arguments.
                for (int i = 0; i < vars.Length; i++)
                    translator.PushAny(L, vars[i]);
                // The argument count grows with vars; for example, three entries give 2 + 3 = 5
                // arguments. With zero results requested, the later settop removes only the error
                // handler.
                int error = LuaAPI.lua_pcall(L, 2 + vars.Length, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same as the previous overload, but with ignoreHas pushed as a Lua boolean in third
        /// place, ahead of the variable arguments.
        /// </summary>
        public void SystemVoid(SceneType sceneType, WindowType openingWindow, bool ignoreHas, object[] vars)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)sceneType);
                translator.Push(L, (object)openingWindow);
                LuaAPI.lua_pushboolean(L, ignoreHas);
                for (int i = 0; i < vars.Length; i++)
                    translator.PushAny(L, vars[i]);
                // The fixed part is now three values, so two vars entries give 3 + 2 = 5
                // arguments.
                int error = LuaAPI.lua_pcall(L, 3 + vars.Length, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Like the first variadic overload, but the scene arrives as a plain object and goes
        /// through PushAny instead of the enum Push.
        /// </summary>
        public void SystemVoid(object scene, WindowType openingWindow, object[] vars)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, scene);
                translator.Push(L, (object)openingWindow);
                for (int i = 0; i < vars.Length; i++)
                    translator.PushAny(L, vars[i]);
                int error = LuaAPI.lua_pcall(L, 2 + vars.Length, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes a scene type and returns the Lua result as a bool.
        /// </summary>
        public bool SystemBoolean(SceneType sceneType)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)sceneType);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Lua truthiness applies: nil and false give false, and any other value, including
                // 0, gives true.
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes an int and a bool and discards any result. Only primitive pushes are used, so no
        /// translator is fetched.
        /// </summary>
        public void SystemVoid(int zoneID, bool ignoreHas)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, zoneID);
                LuaAPI.lua_pushboolean(L, ignoreHas);
                // Two arguments and zero results, so after a successful call only the error
                // handler remains above the saved height.
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// A single int argument and no result. The stack holds only the handler and function
        /// before the call.
        /// </summary>
        public void SystemVoid(int progress)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, progress);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes one SystemType value, boxed and pushed through the translator, and expects no
        /// result.
        /// </summary>
        public void SystemVoid(Destiny.Game.SystemType t)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)t);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and converts its one result to a
        /// LoadingTipSource. The function sits directly above the handler, so the result still
        /// lands at errFunc + 1.
        /// </summary>
        public Destiny.Game.LoadingTipSource DestinyGameLoadingTipSource()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // Zero arguments and one result requested.
                int error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.LoadingTipSource result = (Destiny.Game.LoadingTipSource)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.LoadingTipSource));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes randomList as an object and heroLoadImgCount as a Lua integer, in that order, and
        /// returns a LoadingTipSource.
        /// </summary>
        public Destiny.Game.LoadingTipSource DestinyGameLoadingTipSource(object randomList, int heroLoadImgCount)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, randomList);
                LuaAPI.xlua_pushinteger(L, heroLoadImgCount);
                // Two arguments in and one result out. The result replaces the function at errFunc
                // + 1, as in the single-argument case.
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Destiny.Game.LoadingTipSource result = (Destiny.Game.LoadingTipSource)translator.GetObject(L, errFunc + 1, typeof(Destiny.Game.LoadingTipSource));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// No-argument call returning a LoadingRoot.
        /// </summary>
        public LoadingRoot LoadingRoot()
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
                LoadingRoot result = (LoadingRoot)translator.GetObject(L, errFunc + 1, typeof(LoadingRoot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes path as any object and converts the result to a UnityEngine.GameObject.
        /// </summary>
        public UnityEngine.GameObject UnityEngineGameObject(object path)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, path);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.GameObject result = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// No-argument call whose result is read as a BubbleManager.
        /// </summary>
        public BubbleManager BubbleManager()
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
                BubbleManager result = (BubbleManager)translator.GetObject(L, errFunc + 1, typeof(BubbleManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self, a boxed NotifyType and obj, in that order, as three arguments, and requests
        /// no result.
        /// </summary>
        public void SystemVoid(object self, NotifyType type, object obj)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, (object)type);
                translator.PushAny(L, obj);
                // The count 3 must match the three pushes above. Otherwise Lua would treat a
                // pushed value as the function or leave it behind on the stack.
                int error = LuaAPI.lua_pcall(L, 3, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes self and a NotifyType and returns the result using Lua truthiness, so only nil or
        /// false yields false.
        /// </summary>
        public bool SystemBoolean(object self, NotifyType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, (object)type);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Same two arguments as the previous method but requests no result. Any values the Lua
        /// function returns are discarded by lua_pcall.
        /// </summary>
        public void SystemVoid(object self, NotifyType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.Push(L, (object)type);
                int error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes self and tParent and converts the single result to a TowerBubbleItem.
        /// </summary>
        public TowerBubbleItem TowerBubbleItem(object self, object tParent)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, tParent);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                TowerBubbleItem result = (TowerBubbleItem)translator.GetObject(L, errFunc + 1, typeof(TowerBubbleItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes self and unit and returns the result as a RoomBubbleItem.
        /// </summary>
        public RoomBubbleItem RoomBubbleItem(object self, object unit)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, self);
                translator.PushAny(L, unit);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                RoomBubbleItem result = (RoomBubbleItem)translator.GetObject(L, errFunc + 1, typeof(RoomBubbleItem));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes four objects in parameter order: the texture target, path, name and default name.
        /// It expects no result.
        /// </summary>
        public void SystemVoid(object uiTexture, object texturePath, object textureName, object defaultTextureName)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, uiTexture);
                translator.PushAny(L, texturePath);
                translator.PushAny(L, textureName);
                translator.PushAny(L, defaultTextureName);
                int error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes a GameValueType and reads the result with lua_tostring, so Lua's string
        /// conversion rules apply to whatever the function returns.
        /// </summary>
        public string SystemString(GameValueType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)type);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The string is copied into C# here, before settop pops the Lua value it came
                // from.
                string result = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Pushes three objects and then width and height as Lua integers, five arguments in total,
        /// and requests no result.
        /// </summary>
        public void SystemVoid(object sp, object iconName, object defaultIcon, int width, int height)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, sp);
                translator.PushAny(L, iconName);
                translator.PushAny(L, defaultIcon);
                LuaAPI.xlua_pushinteger(L, width);
                LuaAPI.xlua_pushinteger(L, height);
                int error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes typeList and converts the single Lua result to a List of strings through the
        /// translator.
        /// </summary>
        public System.Collections.Generic.List<string> SystemCollectionsGenericList_1SystemString(object typeList)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, typeList);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<string> result = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Passes an AttributeType and returns the result's Lua truthiness as a bool.
        /// </summary>
        public bool SystemBoolean(Destiny.Game.AttributeType type)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // This enum is pushed through the translator's dedicated AttributeType push
                // instead of the boxed Push used for the other enums in this class.
                translator.PushDestinyGameAttributeType(L, type);
                int error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool result = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }
    }
}
