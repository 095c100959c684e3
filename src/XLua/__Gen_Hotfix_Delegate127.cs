/*
 * Hotfix delegate signature with no parameters, returning a List of FixedMessage.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate System.Collections.Generic.List<FixedMessage> __Gen_Hotfix_Delegate127();
}
