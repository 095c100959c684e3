/*
 * Hotfix delegate signature with no parameters, returning a LearnHigherTechnologyContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate LearnHigherTechnologyContent __Gen_Hotfix_Delegate167();
}
