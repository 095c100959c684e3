/*
 * Hotfix delegate signature taking a WindowType and returning a string.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate string __Gen_Hotfix_Delegate114(WindowType p0);
}
