// Stand-in for the xLua runtime's LuaDLL (the native Lua API), handed to KeraLua.
using System;
using System.Text;
using KeraLua;

namespace XLua
{
    public static class LuaDLL
    {
        public delegate int lua_CSFunction(IntPtr L);

        public static class Lua
        {
            internal const string ErrorKey = "xlua_error_sentinel";

            internal static KeraLua.Lua S(IntPtr L)
            {
                KeraLua.Lua s = KeraLua.Lua.FromIntPtr(L);
                s.Encoding = Encoding.UTF8;
                return s;
            }

            public static int load_error_func(IntPtr L, int Ref)
            {
                KeraLua.Lua s = S(L);
                s.RawGetInteger(LuaRegistry.Index, Ref);
                return s.GetTop();
            }

            public static void lua_getref(IntPtr L, int reference) { S(L).RawGetInteger(LuaRegistry.Index, reference); }

            public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc) { return (int)S(L).PCall(nArgs, nResults, errfunc); }

            public static void lua_settop(IntPtr L, int newTop) { S(L).SetTop(newTop); }

            public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }

            public static LuaTypes lua_type(IntPtr L, int index) { return (LuaTypes)(int)S(L).Type(index); }

            public static void lua_pushboolean(IntPtr L, bool value) { S(L).PushBoolean(value); }

            public static bool lua_toboolean(IntPtr L, int index) { return S(L).ToBoolean(index); }

            public static void lua_pushnumber(IntPtr L, double number) { S(L).PushNumber(number); }

            public static double lua_tonumber(IntPtr L, int index) { return S(L).ToNumber(index); }

            public static void xlua_pushinteger(IntPtr L, int value) { S(L).PushInteger(value); }

            public static int xlua_tointeger(IntPtr L, int index) { return (int)S(L).ToInteger(index); }

            public static void lua_pushstring(IntPtr L, string str) { S(L).PushString(str); }

            public static string lua_tostring(IntPtr L, int index) { return S(L).ToString(index, false); }

            public static byte[] lua_tobytes(IntPtr L, int index)
            {
                KeraLua.Lua s = S(L);
                return s.Type(index) == LuaType.String ? s.ToBuffer(index, false) : null;
            }

            public static bool xlua_is_eq_str(IntPtr L, int index, string str)
            {
                KeraLua.Lua s = S(L);
                return s.Type(index) == LuaType.String && s.ToString(index, false) == str;
            }

            // Raised by the Lua closure around the callback once the callback has returned: a
            // native longjmp across the managed frame would break the runtime.
            public static int luaL_error(IntPtr L, string message)
            {
                KeraLua.Lua s = S(L);
                s.GetField(LuaRegistry.Index, ErrorKey);
                s.PushString(message);
                // The callback must return this 2 as its result count so the sentinel and message
                // reach the wrapping Lua closure, while a native luaL_error never returns.
                return 2;
            }
        }
    }
}
