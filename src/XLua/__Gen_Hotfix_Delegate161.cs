/*
 * Hotfix delegate signature taking one object and returning a HeroAwakenUpContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate HeroAwakenUpContent __Gen_Hotfix_Delegate161(object p0);
}
