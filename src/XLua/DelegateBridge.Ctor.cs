/*
 * Constructor that passes the Lua reference and environment unchanged to the base class.
 */
namespace XLua
{
    public partial class DelegateBridge
    {
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }
    }
}
