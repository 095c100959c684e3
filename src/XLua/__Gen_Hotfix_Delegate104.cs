/*
 * Hotfix delegate signature taking a WindowType followed by three bools, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate104(WindowType p0, bool p1, bool p2, bool p3);
}
