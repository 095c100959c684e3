/*
 * Hotfix delegate signature taking one object and returning a GainNewWikiColletionContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainNewWikiColletionContent __Gen_Hotfix_Delegate148(object p0);
}
