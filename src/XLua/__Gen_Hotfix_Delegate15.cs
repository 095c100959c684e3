/*
 * Hotfix delegate signature taking one object and returning a LuaTable.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate LuaTable __Gen_Hotfix_Delegate15(object p0);
}
