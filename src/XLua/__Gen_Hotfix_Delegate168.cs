/*
 * Hotfix delegate signature taking one object and returning a BindMobileOKContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate BindMobileOKContent __Gen_Hotfix_Delegate168(object p0);
}
