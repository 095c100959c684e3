/*
 * Hotfix delegate signature with no parameters, returning a SystemButtonContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate SystemButtonContent __Gen_Hotfix_Delegate117();
}
