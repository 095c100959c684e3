/*
 * Hotfix delegate signature taking two objects and a bool, returning a bool.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate126(object p0, object p1, bool p2);
}
