/*
 * Hotfix delegate signature taking one object and returning a DungeonOpenContent.
 */
namespace XLua
{
    [HotfixDelegate]
	public delegate DungeonOpenContent __Gen_Hotfix_Delegate157(object p0);
}
