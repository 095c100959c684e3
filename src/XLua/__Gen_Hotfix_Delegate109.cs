/*
 * Hotfix delegate signature taking one object and returning a WindowBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate WindowBase __Gen_Hotfix_Delegate109(object p0);
}
