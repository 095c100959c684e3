/*
 * Hotfix delegate signature with no parameters, returning a SystemOpenContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate SystemOpenContent __Gen_Hotfix_Delegate135();
}
