/*
 * Partial DelegateBridge methods, each of which calls the Lua function held in luaReference with
 * typed C# arguments and converts its results back. Every call runs under luaEnv.luaEnvLock. It
 * pushes the error handler through load_error_func, then the function and its arguments, and runs
 * lua_pcall with fixed argument and result counts, so Lua pads missing results with nil and drops
 * extra ones. A nonzero status becomes an exception. Otherwise the results are read from errFunc +
 * 1 upward, and lua_settop(errFunc - 1) restores the stack height seen on entry.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge
    {
        /// <summary>
        /// Both doubles go in as plain Lua numbers, and the single result is read with
        /// lua_tonumber.
        /// </summary>
        public double SystemDouble(double p0, double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber yields 0 when the returned value is neither a number nor a numeric
                // string, so a nil result reads as 0.
                double result = LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The string goes through translator.PushAny. With 0 as the result count, whatever the Lua
        /// function returns is discarded, and only the stack reset remains after a successful call.
        /// </summary>
        public void SystemVoid(string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Same shape as the string overload, but the value is pushed directly with lua_pushnumber.
        /// The argument's static type decides which of the SystemVoid overloads runs.
        /// </summary>
        public void SystemVoid(double p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushnumber(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Lua receives p0 as an integer, followed by every string in p1 in array order. p1 must
        /// not be null, because its Length is read.
        /// </summary>
        public InvokeLua.ICalc InvokeLuaICalc(int p0, string[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                for (int i = 0; i < p1.Length; i++)
                    translator.PushAny(L, p1[i]);
                // The argument count is 1 + p1.Length, matching the pushes above; for p1 = {"a",
                // "b"}, Lua gets three arguments.
                int error = LuaAPI.lua_pcall(L, 1 + p1.Length, 1, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // GetObject converts the value at errFunc + 1 toward InvokeLua.ICalc, and the cast
                // throws if an object of another type comes back.
                InvokeLua.ICalc result = (InvokeLua.ICalc)translator.GetObject(L, errFunc + 1, typeof(InvokeLua.ICalc));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Requests two results from one call, passing p0 as an integer and p1 through PushAny. If
        /// Lua raises an error, the method throws before p2 is assigned.
        /// </summary>
        public int SystemInt32(int p0, string p1, out CSCallLua.DClass p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.xlua_pushinteger(L, p0);
                translator.PushAny(L, p1);
                int error = LuaAPI.lua_pcall(L, 2, 2, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The first result, at errFunc + 1, becomes the int return value.
                int result = LuaAPI.xlua_tointeger(L, errFunc + 1);
                // The second result sits one slot higher, at errFunc + 2, and fills the out
                // parameter.
                p2 = (CSCallLua.DClass)translator.GetObject(L, errFunc + 2, typeof(CSCallLua.DClass));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Calls Lua with no arguments and converts its one result into a System.Action through the
        /// translator; the delegate is returned without being invoked.
        /// </summary>
        public System.Action SystemAction()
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
                System.Action result = (System.Action)translator.GetObject(L, errFunc + 1, typeof(System.Action));
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The struct goes in and out through the translator's typed Push and Get overloads, not
        /// PushAny and GetObject, so the result needs no cast from object.
        /// </summary>
        public XLuaTest.MyStruct XLuaTestMyStruct(XLuaTest.MyStruct p0)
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
                translator.Get(L, errFunc + 1, out XLuaTest.MyStruct result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// As with the struct call, the enum value uses typed Push, and the result is read back
        /// with translator.Get into an XLuaTest.MyEnum variable.
        /// </summary>
        public XLuaTest.MyEnum XLuaTestMyEnum(XLuaTest.MyEnum p0)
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
                translator.Get(L, errFunc + 1, out XLuaTest.MyEnum result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// Decimal crosses through translator.Push and translator.Get, whereas the double overload
        /// uses lua_pushnumber and lua_tonumber directly.
        /// </summary>
        public decimal SystemDecimal(decimal p0)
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
                translator.Get(L, errFunc + 1, out decimal result);
                LuaAPI.lua_settop(L, errFunc - 1);
                return result;
            }
        }

        /// <summary>
        /// The array is pushed as one argument through PushAny, not spread element by element, so
        /// Lua receives exactly one value. Nothing it returns is kept.
        /// </summary>
        public void SystemVoid(System.Array p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.L;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                int error = LuaAPI.lua_pcall(L, 1, 0, errFunc);
                if (error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
