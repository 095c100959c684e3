/*
 * Hotfix delegate signature taking a WindowType and returning a WindowBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate WindowBase __Gen_Hotfix_Delegate110(WindowType p0);
}
