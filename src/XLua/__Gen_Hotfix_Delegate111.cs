/*
 * Hotfix delegate signature taking a WindowType and returning a bool.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate bool __Gen_Hotfix_Delegate111(WindowType p0);
}
