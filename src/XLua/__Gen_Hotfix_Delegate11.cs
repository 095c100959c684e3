/*
 * Hotfix delegate signature taking a LuaTable, an object and an int, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate11(LuaTable p0, object p1, int p2);
}
