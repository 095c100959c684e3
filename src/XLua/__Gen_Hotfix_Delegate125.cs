/*
 * Hotfix delegate signature taking an object and a bool, returning a bool.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate125(object p0, bool p1);
}
