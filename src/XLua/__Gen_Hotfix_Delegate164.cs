/*
 * Hotfix delegate signature taking one object and returning a GainRewardList.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainRewardList __Gen_Hotfix_Delegate164(object p0);
}
