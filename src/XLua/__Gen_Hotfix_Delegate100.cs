/*
 * Hotfix delegate signature with no parameters, returning a List of WindowBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate System.Collections.Generic.List<WindowBase> __Gen_Hotfix_Delegate100();
}
