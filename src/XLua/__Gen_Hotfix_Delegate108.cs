/*
 * Hotfix delegate signature taking a WindowType, a bool and an object array, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate108(WindowType p0, bool p1, object[] p2);
}
