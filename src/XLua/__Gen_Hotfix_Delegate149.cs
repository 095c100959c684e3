/*
 * Hotfix delegate signature taking one object and returning a GuildPointAccountContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GuildPointAccountContent __Gen_Hotfix_Delegate149(object p0);
}
