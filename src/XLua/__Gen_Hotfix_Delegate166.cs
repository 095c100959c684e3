/*
 * Hotfix delegate signature taking one object and returning a HeroUpgradePrompt.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate HeroUpgradePrompt __Gen_Hotfix_Delegate166(object p0);
}
