/*
 * Hotfix delegate signature with no parameters, returning a WindowBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate WindowBase __Gen_Hotfix_Delegate113();
}
