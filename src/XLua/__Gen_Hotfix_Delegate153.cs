/*
 * Hotfix delegate signature taking one object and returning a GainHeroInContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainHeroInContent __Gen_Hotfix_Delegate153(object p0);
}
