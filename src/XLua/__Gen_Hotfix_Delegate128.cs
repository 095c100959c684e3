/*
 * Hotfix delegate signature with no parameters, returning a ScrollMessage.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate ScrollMessage __Gen_Hotfix_Delegate128();
}
