/*
 * Hotfix delegate signature with no parameters, returning a Dictionary from WindowType to
 * WindowBase.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate System.Collections.Generic.Dictionary<WindowType, WindowBase> __Gen_Hotfix_Delegate101();
}
