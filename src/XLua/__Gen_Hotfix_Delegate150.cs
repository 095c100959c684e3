/*
 * Hotfix delegate signature taking one object and returning a GamerUpContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GamerUpContent __Gen_Hotfix_Delegate150(object p0);
}
