/*
 * Hotfix delegate signature taking one object and returning a GainFashionContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainFashionContent __Gen_Hotfix_Delegate154(object p0);
}
