/*
 * Hotfix delegate signature taking a WindowType and one bool, returning nothing.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate void __Gen_Hotfix_Delegate105(WindowType p0, bool p1);
}
