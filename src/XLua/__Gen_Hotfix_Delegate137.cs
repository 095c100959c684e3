/*
 * Hotfix delegate signature with no parameters, returning a Chat.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate Chat __Gen_Hotfix_Delegate137();
}
