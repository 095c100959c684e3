/*
 * Hotfix delegate signature with no parameters, returning a GamerChatContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GamerChatContent __Gen_Hotfix_Delegate118();
}
