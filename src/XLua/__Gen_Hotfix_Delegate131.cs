/*
 * Hotfix delegate signature with no parameters, returning a DescContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate DescContent __Gen_Hotfix_Delegate131();
}
