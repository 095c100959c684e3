/*
 * Hotfix delegate signature taking one object and returning a MijingPickCardOutContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate MijingPickCardOutContent __Gen_Hotfix_Delegate147(object p0);
}
