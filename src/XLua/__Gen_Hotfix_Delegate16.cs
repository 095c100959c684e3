/*
 * Hotfix delegate signature taking an object and two ints, returning a LuaTable.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate16(object p0, int p1, int p2);
}
