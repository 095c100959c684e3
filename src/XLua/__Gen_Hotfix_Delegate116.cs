/*
 * Hotfix delegate signature with no parameters, returning a GamerInfoContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GamerInfoContent __Gen_Hotfix_Delegate116();
}
