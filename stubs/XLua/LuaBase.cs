// Stand-in for the xLua runtime's LuaBase: a reference to a Lua value held in the registry.
namespace XLua
{
    public abstract class LuaBase
    {
        protected int luaReference;
        protected LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        internal void PushSelf(System.IntPtr L)
        {
            LuaDLL.Lua.lua_getref(L, luaReference);
        }
    }
}
