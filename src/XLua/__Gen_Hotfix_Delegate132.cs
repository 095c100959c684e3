/*
 * Hotfix delegate signature with no parameters, returning a GuildDonateContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate GuildDonateContent __Gen_Hotfix_Delegate132();
}
