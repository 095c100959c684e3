/*
 * Hotfix delegate signature taking a single LuaTable and returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate12(LuaTable p0);
}
