/*
 * Hotfix delegate signature taking a LuaTable and an object, returning an int.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate int __Gen_Hotfix_Delegate10(LuaTable p0, object p1);
}
