/*
 * Hotfix delegate signature taking one object and returning an ArenaHistoryRankContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate ArenaHistoryRankContent __Gen_Hotfix_Delegate163(object p0);
}
