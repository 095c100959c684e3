/*
 * Hotfix delegate signature with no parameters, returning a LoadingPanel.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate LoadingPanel __Gen_Hotfix_Delegate123();
}
