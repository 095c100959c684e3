/*
 * Hotfix delegate signature taking one object and returning a GainMealContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainMealContent __Gen_Hotfix_Delegate155(object p0);
}
