/*
 * Hotfix delegate signature taking one object and returning a HeroStarUpContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate HeroStarUpContent __Gen_Hotfix_Delegate160(object p0);
}
