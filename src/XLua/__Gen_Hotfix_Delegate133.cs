/*
 * Hotfix delegate signature taking one object and returning a SocialGamerDetailContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate SocialGamerDetailContent __Gen_Hotfix_Delegate133(object p0);
}
