// Stand-in for the xLua runtime's DelegateBridgeBase: a Lua function that C# delegates call.
using System;

namespace XLua
{
    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        protected DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }

        public virtual Delegate GetDelegateByType(Type type)
        {
            return null;
        }
    }
}
