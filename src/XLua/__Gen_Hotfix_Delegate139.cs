/*
 * Hotfix delegate signature with no parameters, returning a TowerController.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate TowerController __Gen_Hotfix_Delegate139();
}
