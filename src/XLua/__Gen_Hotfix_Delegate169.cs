/*
 * Hotfix delegate signature taking one object and returning a GainExtraHeroContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainExtraHeroContent __Gen_Hotfix_Delegate169(object p0);
}
