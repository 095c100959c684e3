/*
 * Hotfix delegate signature with no parameters, returning a single FixedMessage.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate FixedMessage __Gen_Hotfix_Delegate124();
}
