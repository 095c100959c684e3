/*
 * Hotfix delegate signature with no parameters, returning a MaterialFromListContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate MaterialFromListContent __Gen_Hotfix_Delegate134();
}
