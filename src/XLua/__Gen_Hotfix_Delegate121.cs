/*
 * Hotfix delegate signature with no parameters, returning a WindowRoot.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate WindowRoot __Gen_Hotfix_Delegate121();
}
