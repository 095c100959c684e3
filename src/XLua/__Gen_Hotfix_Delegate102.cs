/*
 * Hotfix delegate signature taking a WindowType, a bool and an object array, returning bool.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate102(WindowType p0, bool p1, object[] p2);
}
