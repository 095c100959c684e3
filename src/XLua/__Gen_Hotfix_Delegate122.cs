/*
 * Hotfix delegate signature with no parameters, returning a FightBeginPrompt.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate FightBeginPrompt __Gen_Hotfix_Delegate122();
}
