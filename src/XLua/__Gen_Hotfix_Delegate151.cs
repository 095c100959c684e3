/*
 * Hotfix delegate signature taking one object and returning a GainReward.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GainReward __Gen_Hotfix_Delegate151(object p0);
}
