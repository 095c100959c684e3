/*
 * Hotfix delegate signature taking one object and returning a PrestigeUpgrade.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate PrestigeUpgrade __Gen_Hotfix_Delegate158(object p0);
}
